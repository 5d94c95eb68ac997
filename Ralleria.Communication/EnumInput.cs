/*
 * Input sources of the receiver; Configuration maps hex codes 0 to 15 onto these, with codes 11
 * and 15 both giving BD_HD and no code giving MULTICH.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// EnumInput [Serializable]
    /// </summary>
    [Serializable]
    public enum EnumInput
    {
        Unknown,
        NET_USB,
        TUNER,
        CD,
        CDR,
        MULTICH,
        MD_TAPE,
        DVD,
        BD_HD,
        PHONO,
        DTV_CBL,
        DVR_VCR2,
        VCR1,
        VAUX_DOCK,
        XM,
        CBL_SAT,
        SAT
    }
}
