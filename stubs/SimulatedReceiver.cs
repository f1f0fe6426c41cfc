/*
 * STAND-IN for the receiver module itself: it keeps its configuration as the 23-byte EXT_3 payload
 * (rate index; RMC, GGA, GLL, VTG, GSV, GSA dividers; RS-232 baud; unused; RS-485 baud; parity;
 * stop bits; unused; ZDA divider; GGA satellite count; system bits; mode bits) and answers the
 * commands of the configurator from that payload and from its line on the simulated bus.
 */
using System;
using System.Text;

namespace USBDevices
{
	public class SimulatedReceiver
	{
		// Начальные значения, допустимые для всех поколений команд
		private byte[] payload = {
			0, 1, 1, 0, 0, 0, 0,
			0x00, 0xC2, 0x01, 0x00,	// 115200
			0,
			0x00, 0x4B, 0x00, 0x00,	// 19200
			0, 1, 0,
			0, 0, 0x3F, 0 };

		private byte[] reply = null;

		private static byte[] join(string tag, byte[] data, int offset, int length)
		{
			byte[] result = new byte[tag.Length + length];
			Encoding.ASCII.GetBytes(tag).CopyTo(result, 0);
			Array.Copy(data, offset, result, tag.Length, length);
			return result;
		}

		public void receive(byte[] cmd, string version, string link)
		{
			const string SET_EXT_3 = "SET_EXT_3_CONFIGURATION";
			string text = Encoding.ASCII.GetString(cmd);

			if (text.StartsWith(SET_EXT_3) && (cmd.Length == SET_EXT_3.Length + payload.Length))
			{
				Array.Copy(cmd, SET_EXT_3.Length, payload, 0, payload.Length);
				reply = Encoding.ASCII.GetBytes("CONFIG_WRITTEN_TO_NV");
				return;
			}

			switch (text)
			{
				case "FL_READ_VERSION":
					reply = Encoding.ASCII.GetBytes(version);
					break;
				case "GET_CONFIGURATION":
					reply = join("CURR_CONFIG", payload, 0, 11);
					break;
				case "GET_EXT_1_CONFIGURATION":
					reply = join("CURR_EXT_1_CONFIG", payload, 0, 16);
					break;
				case "GET_EXT_2_CONFIGURATION":
					reply = join("CURR_EXT_2_CONFIG", payload, 0, 18);
					break;
				case "GET_EXT_3_CONFIGURATION":
					reply = join("CURR_EXT_3_CONFIG", payload, 0, 23);
					break;
				case "GET_CURR_RES_CONF":
					// Резервные настройки RS-232 (скорость, чётность, стоп-биты): флэш, 4 неиспользуемых байта,
					// затем батарейный домен
					byte[] records = new byte[16];
					for (int i = 0; i < 16; i += 10)
					{
						Array.Copy(payload, 7, records, i, 4);
						records[i + 4] = payload[16];
						records[i + 5] = payload[17];
					}
					reply = join("CURR_RES_CONF_1:", records, 0, 16);
					break;
				case "START_TEST_RECEIVER_LINK;":
					reply = Encoding.ASCII.GetBytes("START_TEST_RECEIVER_LINK:OK;");
					break;
				case "STOP_TEST_RECEIVER_LINK;":
					reply = Encoding.ASCII.GetBytes("STOP_TEST_RECEIVER_LINK:OK;");
					break;
				case "GET_TEST_RECEIVER_LINK;":
					reply = Encoding.ASCII.GetBytes((link == "ok") ? "TEST_RECEIVER_LINK:OK;" : "TEST_RECEIVER_LINK:ERR;");
					break;
				default:
					reply = null;
					break;
			}
		}

		public byte[] takeReply()
		{
			byte[] result = reply;
			reply = null;
			return result;
		}
	}
}
