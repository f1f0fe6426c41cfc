/*
 * Defines the interface a USB device backend implements: enumerate, open, close, write, read and
 * purge items, with errors raised through an event.
 */
using System;
using System.Collections.Generic;

namespace USBDevices
{
	public delegate void USBError(Object status, string data);

	public interface IUSBDevice
	{
		List<USBDeviceItem> EnumDevices(string data = null);

		USBDeviceItem Open(USBDeviceItem item, string data = null);

		USBDeviceItem Close(USBDeviceItem item, string data = null);

		int Write(USBDeviceItem item, byte[] buffer, string data = null);

		/// <summary>
		/// readLength defaults to -1, and the implementation decides what that value means.
		/// </summary>
		int Read(USBDeviceItem item, byte[] buffer, int readLength = -1, string data = null);

		void Purge(USBDeviceItem item);

		event USBError OnUSBError;
	}
}
