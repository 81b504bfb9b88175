/*
 * Defines the callback signature for text-entered event subscribers.
 */
using System.Windows.Forms;

namespace ZaldaTix {
	/// <summary>
	/// Follows the usual sender-plus-arguments pattern for event handlers.
	/// </summary>
	public delegate void TextEnteredEventHandler( object sender, TextEnteredEventArgs e );
}
