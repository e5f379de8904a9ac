namespace Modbus.Data
{
	/// <summary>
	/// Contract class for modbus data collection.
	/// </summary>
	public interface IModbusMessageDataCollection
	{
		/// <summary>
		/// Gets the network ready bytes of the modbus data.
		/// </summary>
		byte[] NetworkBytes { get; }

		/// <summary>
		/// Gets the number of bytes in the data portion of the modbus message, not including header and packet infrastructure bytes.
		/// </summary>
		byte ByteCount { get; }
	}
}
