namespace Ralleria.Communication
{
	/// <summary>
	/// Enumへの説明
	/// </summary>
	public enum EnumNetUsbSource
	{
		/// <summary>
		/// PcMcx is zero and is the default in Configuration.
		/// </summary>
		PcMcx,
		NetRadio,
		Usb
	}
}
