namespace USBDevices
{
	// Запись об устройстве USB: идентификаторы производителя и изделия и серийный номер
	public class USBDeviceItem
	{
		public ushort VID;

		public ushort PID;

		public string Serial;
	}
}
