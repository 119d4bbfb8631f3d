namespace CyroDor.Entity
{

	/// <summary>
	/// Тип пакета описания контрольной зоны
	/// </summary>
	public enum ZoneCfgPacketType
	{
		/// <summary>
		/// These values are the packet kind codes for control zone settings, and each kind has its
		/// own numeric code. Changing a value changes which kind a given code is read as.
		/// </summary>
		Config = 0x01,
		Name = 0x02,
		Point = 0x03,
		Mask = 0x04
	}
}
