/*
 * Declares an event handler delegate that takes a sender and BooleanEventArgs.
 */
namespace FENLETEC.Classes.Delegates.BasicType
{
	public delegate void BooleanEventHandler(object sender, BooleanEventArgs e);
}
