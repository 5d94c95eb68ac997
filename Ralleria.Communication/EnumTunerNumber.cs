namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// A tuner number of AV Amp.
    /// </summary>
    [Serializable]
    public enum EnumTunerNumber
	{
		/// <summary>
		/// Members 1-8 match report codes 0-7.
		/// </summary>
		TunerNumber1,
		TunerNumber2,
		TunerNumber3,
		TunerNumber4,
		TunerNumber5,
		TunerNumber6,
		TunerNumber7,
		TunerNumber8
	}
}
