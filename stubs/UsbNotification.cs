/*
 * STAND-IN for Windows' USB device notifications, which Mono does not have: it watches the simulated
 * bus (USBDeviceAG) about every half second and, when a device line appears or disappears, hands
 * WM_DEVICECHANGE with DBT_DEVICEARRIVAL or DBT_DEVICEREMOVECOMPLETE to the registered window's own
 * WndProc on the UI thread (Mono's WinForms has no PostMessage, so WndProc is called by reflection).
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using USBDevices;

namespace TKLS_WL
{
	public static class UsbNotification
	{
		private const int WM_DEVICECHANGE = 0x0219;
		private const int DBT_DEVICEARRIVAL = 0x8000;
		private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

		private static List<string> devicesOnBus(USBDeviceAG bus)
		{
			List<string> keys = new List<string>();
			foreach (USBDeviceItem item in bus.EnumDevices())
			{
				keys.Add(item.VID + ":" + item.PID + ":" + item.Serial);
			}
			return keys;
		}

		private static void deliver(Control window, int eventCode)
		{
			Message m = Message.Create(window.Handle, WM_DEVICECHANGE, (IntPtr)eventCode, IntPtr.Zero);
			MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			wndProc.Invoke(window, new object[] { m });
		}

		public static void RegisterUsbDeviceNotification(IntPtr windowHandle)
		{
			Control window = Control.FromHandle(windowHandle);
			USBDeviceAG bus = new USBDeviceAG();
			List<string> known = devicesOnBus(bus);

			Timer timer = new Timer();
			timer.Interval = 500;
			timer.Tick += delegate
			{
				if (window.IsDisposed)
				{
					timer.Dispose();
					return;
				}
				List<string> now = devicesOnBus(bus);
				bool bRemoved = known.Exists(key => !now.Contains(key));
				bool bArrived = now.Exists(key => !known.Contains(key));
				known = now;

				if (bRemoved)
				{
					deliver(window, DBT_DEVICEREMOVECOMPLETE);
				}
				if (bArrived)
				{
					deliver(window, DBT_DEVICEARRIVAL);
				}
			};
			timer.Start();
		}
	}
}
