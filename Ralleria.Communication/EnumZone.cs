/*
 * Zone selectors, with Unknown as the zero default and ZoneAll listed before the individual zones.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// EnumZone
    /// </summary>
    [Serializable]
	public enum EnumZone
	{
		Unknown,
        ZoneAll,
		ZoneMain,
		Zone2,
		Zone3
	}
}
