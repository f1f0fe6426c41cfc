/*
 * Declares the enums and delegate signatures for USB device events: arriving data pages, erase
 * progress, completion, connection, initialization and errors. Some handlers return a value to the
 * caller.
 */
using USBDevices;

namespace USB
{
	public enum AutoDownload
	{
		Enabled,
		Disabled
	}

	public enum CompleteReason
	{
		OK,
		Breaked,
		Disconnected
	}

	public enum DataAction
	{
		Continue,
		Stop
	}

	/// <summary>
	/// Each arriving page is passed with its number, and the returned DataAction is the handler's
	/// answer to it.
	/// </summary>
	public delegate DataAction DataArrived(DeviceInfo device, int pageNumber, byte[] data);
	public delegate void DataComplete(DeviceInfo device, CompleteReason reason);
	public delegate void EraseProgress(DeviceInfo device, int pageNumber, int erasedPagesTotal);
	public delegate void EraseComplete(DeviceInfo device, int pagesErased);
	public delegate void DeviceConnected(int serial);
	public delegate void DeviceDisconnected(DeviceInfo device);
	public delegate AutoDownload DeviceInit(DeviceInfo device);
	public delegate void Error(string errorCode, string errorMessage);
}
