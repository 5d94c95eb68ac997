namespace Ralleria.Communication
{
	using System;

	/// <summary>
	/// Each member carries its group and display name. The member order does not match the
	/// receiver's program codes, which are mapped in Configuration.
	/// </summary>
	[Serializable]
	public enum EnumDsp
	{
		/// <summary>
		/// unkown
		/// </summary>
		[Dsp(EnumDspGroup.Unknown, "Unknown")]
		Unknown,

		/// <summary>
		/// in concert
		/// </summary>
		[Dsp(EnumDspGroup.Classical, "Hall in Munich")]
		Munich,

		/// <summary>
		/// in concert
		/// </summary>
		[Dsp(EnumDspGroup.Classical, "Hall in Vienna")]
		Vienna,

		/// <summary>
		/// in concert
		/// </summary>
		[Dsp(EnumDspGroup.Classical, "Hall in Amsterdam")]
		Amsterdam,

		/// <summary>
		/// in concert
		/// </summary>
		[Dsp(EnumDspGroup.Classical, "Church in Freiburg")]
		Freiburg,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Classical, "Chamber")]
		Chamber,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.LiveClub, "Village Vanguard")]
		VillageVanguard,

		/// <summary>
		/// live in the warehouse
		/// </summary>
		[Dsp(EnumDspGroup.LiveClub, "Warehouse Loft")]
		WarehouseLoft,

		/// <summary>
		/// live in the club?
		/// </summary>
		[Dsp(EnumDspGroup.LiveClub, "Cellar Club")]
		CellarClub,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.LiveClub, "The Bottom Line")]
		TheBottomLine,

		/// <summary>
		/// live in the theatre
		/// </summary>
		[Dsp(EnumDspGroup.LiveClub, "The Roxy Theatre")]
		TheRoxyTheatre,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Stereo, "7ch Stereo")]
		Stereo7Ch,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Stereo, "2ch Stereo")]
		Stereo2Ch,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Entertainment, "Sports")]
		Sports,
		
		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Entertainment, "Action Game")]
		ActionGame,
		
		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Entertainment, "Roleplaying Game")]
		RoleplayingGame,
		
		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Entertainment, "Music Video")]
		MusicVideo,
		
		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Entertainment, "Recital/Opera")]
		RecitalOpera,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Movie, "Standard")]
		Standard,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Movie, "Spectacle")]
		Spectacle,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Movie, "Sci-Fi")]
		SciFi,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Movie, "Adventure")]
		Adventure,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Movie, "Drama")]
		Drama,

		/// <summary>
		/// unknown
		/// </summary>
		[Dsp(EnumDspGroup.Movie, "Mono Movie")]
		MonoMovie,

		/// <summary>
		/// Pro Logic
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "Pro Logic")]
		ProLogic,

		/// <summary>
		/// [Pro Logic? II x Movie]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "PLIIx Movie")]
		PLIIxMovie,

		/// <summary>
		/// [Pro Logic? II x Music]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "PLIIx Music")]
		PLIIxMusic,

		/// <summary>
		/// [Pro Logic? II x Game]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "PLIIx Game")]
		PLIIxGame,

		/// <summary>
		/// [Neo? 6 Cinema]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "Neo 6 Cinema")]
		Neo6Cinema,

		/// <summary>
		/// [Neo? 6 Music]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "Neo 6 Music")]
		Neo6Music,

		/// <summary>
		/// [Cinema DSP]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "CSII Cinema")]
		CSIICinema,

		/// <summary>
		/// [Cinema DSP]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "CSII Music")]
		CSIIMusic,

		/// <summary>
		/// [Neural Surround]
		/// </summary>
		[Dsp(EnumDspGroup.SurroundDecode, "Neural Sur.")]
		NeuralSur,

		/// <summary>
		/// [Advanced Surround]
		/// </summary>
		[Dsp(EnumDspGroup.MusicEnhancer, "7ch Enhancer")]
		Enhancer7ch,
		
		/// <summary>
		/// straight
		/// </summary>
		[Dsp(EnumDspGroup.MusicEnhancer, "Straight Enhancer")]
		EnhancerStraight,
		
		/// <summary>
		/// straight
		/// </summary>
		[Dsp(EnumDspGroup.Straight, "Straight")]
		Straight
	}
}
