namespace Ralleria.Communication
{
	using System;

	/// <summary>
	/// The group each EnumDsp member declares through its Dsp attribute.
	/// </summary>
	[Serializable]
	public enum EnumDspGroup
	{
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown,
		
		/// <summary>
		/// Classical
		/// </summary>
		Classical,
		
		/// <summary>
		/// Live Club
		/// </summary>
		LiveClub,
		
		/// <summary>
		/// Stereo
		/// </summary>
		Stereo,
		
		/// <summary>
		/// Entertainment
		/// </summary>
		Entertainment,
		
		/// <summary>
		/// Movie
		/// </summary>
		Movie,
		
		/// <summary>
		/// Surround Decode
		/// </summary>
		SurroundDecode,
		
		/// <summary>
		/// Music Enhancer
		/// </summary>
		MusicEnhancer,
		
		/// <summary>
		/// Straight
		/// </summary>
		Straight
	}
}
