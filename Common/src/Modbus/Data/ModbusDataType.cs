namespace Modbus.Data
{
	/// <summary>
	/// Modbus address type.
	/// </summary>
	public enum ModbusDataType
	{
		/// <summary>
		/// Holding register type address.
		/// </summary>
		HoldingRegister,

		/// <summary>
		/// Input register type address.
		/// </summary>
		InputRegister,

		/// <summary>
		/// Coil address (Read/Write) type address.
		/// </summary>
		Coil,

		/// <summary>
		/// Input address (Read-Only) type address.
		/// </summary>
		Input
	}
}
