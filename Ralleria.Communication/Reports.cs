/*
 * Holds the last reported state of a device: model id, version, the DSP and surround decode modes,
 * play information, and tuner page and number. The constructor and every setter are internal, so
 * code outside this assembly can only read these values, while this assembly creates the object
 * and fills it in.
 */
using System;

namespace Ralleria.Communication
{
    /// <summary>
    /// Summary description for Reports
    /// </summary>
    [Serializable()]
    public class Reports
    {
        #region Private Vars

        /// <summary>
        /// Both DSP fields use EnumDsp, so DspAttribute.GetDspAttribute can look up a group and
        /// name for either of them.
        /// </summary>
        private EnumDsp surroundDecode;
        private EnumDsp dsp;
        private PlayInformation playInformation;
        private EnumTunerNumber tunerNumber;
        private EnumTunerPage tunerPage;
        /// <summary>
        /// Model id and version start as empty strings rather than null, so readers get "" until a
        /// value is set. The enum fields start at their default zero value, and playInformation
        /// starts as null.
        /// </summary>
        private string modellId = "";
        private string version = "";

        #endregion




        /// <summary>
        /// Default Constructor
        /// </summary>
        internal Reports()
        {
        }


        #region Public Properties

        public string ModellId
        {
            get
            {
                return modellId;
            }
            internal set
            {
                modellId = value;
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            internal set
            {
                version = value;
            }
        }


        public EnumDsp SurroundDecode
        {
            get
            {
                return surroundDecode;
            }
            internal set
            {
                surroundDecode = value;
            }
        }

        public EnumDsp Dsp
        {
            get
            {
                return dsp;
            }
            internal set
            {
                dsp = value;
            }
        }

        public PlayInformation PlayInformation
        {
            get
            {
                return playInformation;
            }
            internal set
            {
                playInformation = value;
            }
        }

        public EnumTunerPage TunerPage
        {
            get
            {
                return tunerPage;
            }
            internal set
            {
                tunerPage = value;
            }
        }

        public EnumTunerNumber TunerNumber
        {
            get
            {
                return tunerNumber;
            }
            internal set
            {
                tunerNumber = value;
            }
        }




        #endregion
    }
}
