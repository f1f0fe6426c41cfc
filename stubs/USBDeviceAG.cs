/*
 * STAND-IN, not the real USB library: a simulated USB bus for a machine without the receiver.
 * The bus is the plain text file named by the environment variable USB_BUS (default usb-bus.txt in
 * the working directory), read anew at every call. One device a line:
 *     VID PID serial version link      (VID and PID in hex, link: ok or err; # starts a comment)
 * Written bytes go to the SimulatedReceiver of that serial, and Read returns its reply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace USBDevices
{
	public class USBDeviceAG : IUSBDevice
	{
		// Приёмники по серийным номерам: живут, пока работает программа
		private static Dictionary<string, SimulatedReceiver> receivers = new Dictionary<string, SimulatedReceiver>();

		public event USBError OnUSBError { add { } remove { } }

		// Строки шины, присутствующие сейчас: VID, PID, серийный номер, версия, состояние связи
		private static List<string[]> readBus()
		{
			List<string[]> lines = new List<string[]>();
			string path = Environment.GetEnvironmentVariable("USB_BUS");
			if (string.IsNullOrEmpty(path))
			{
				path = "usb-bus.txt";
			}
			if (File.Exists(path))
			{
				foreach (string line in File.ReadAllLines(path))
				{
					string[] fields = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
					ushort id;
					if ((fields.Length == 5) && !fields[0].StartsWith("#")
						&& ushort.TryParse(fields[0], NumberStyles.HexNumber, null, out id)
						&& ushort.TryParse(fields[1], NumberStyles.HexNumber, null, out id))
					{
						lines.Add(fields);
					}
				}
			}
			return lines;
		}

		private static string[] findOnBus(USBDeviceItem item)
		{
			foreach (string[] fields in readBus())
			{
				if (fields[2] == item.Serial)
				{
					return fields;
				}
			}
			return null;
		}

		private static SimulatedReceiver receiverOf(USBDeviceItem item)
		{
			SimulatedReceiver receiver;
			if (!receivers.TryGetValue(item.Serial, out receiver))
			{
				receiver = new SimulatedReceiver();
				receivers[item.Serial] = receiver;
			}
			return receiver;
		}

		public List<USBDeviceItem> EnumDevices(string data = null)
		{
			List<USBDeviceItem> devices = new List<USBDeviceItem>();
			foreach (string[] fields in readBus())
			{
				USBDeviceItem item = new USBDeviceItem();
				item.VID = ushort.Parse(fields[0], NumberStyles.HexNumber);
				item.PID = ushort.Parse(fields[1], NumberStyles.HexNumber);
				item.Serial = fields[2];
				devices.Add(item);
			}
			return devices;
		}

		public USBDeviceItem Open(USBDeviceItem item, string data = null)
		{
			return item;
		}

		public USBDeviceItem Close(USBDeviceItem item, string data = null)
		{
			return item;
		}

		public int Write(USBDeviceItem item, byte[] buffer, string data = null)
		{
			string[] fields = findOnBus(item);
			if (fields == null)
			{
				return 0;
			}
			receiverOf(item).receive(buffer, fields[3], fields[4]);
			return buffer.Length;
		}

		public int Read(USBDeviceItem item, byte[] buffer, int readLength = -1, string data = null)
		{
			if (findOnBus(item) == null)
			{
				return 0;
			}
			byte[] reply = receiverOf(item).takeReply();
			if (reply == null)
			{
				return 0;
			}
			int length = Math.Min(reply.Length, (readLength < 0) ? buffer.Length : Math.Min(readLength, buffer.Length));
			Array.Copy(reply, buffer, length);
			return length;
		}

		public void Purge(USBDeviceItem item)
		{
			receiverOf(item).takeReply();
		}
	}
}
