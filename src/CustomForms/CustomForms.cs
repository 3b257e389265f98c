/*
 * Declares a parameterless callback delegate and event-severity types for reporting text.
 */
namespace CustomForms
{
	public delegate void SimpleDelegate();
	
	public enum EventType
	{
		Information,
		Warning,
		Error
	}

	public delegate void ShowEventDelegate(string Text, EventType EventType);
}
