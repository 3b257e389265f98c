/*
 * Declares a link-event callback delegate and the two link source kinds.
 */
using System.IO.Ports;

namespace LinkSupport
{
	public delegate void ReceiveEventDelegate(LinkEvent Event);
	
	public enum LinkType
	{
		ComPort,
		LogFile
	}
}
