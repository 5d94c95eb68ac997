/*
 * Tags members with a DSP group and name, and looks up that tag for an EnumDsp value through
 * reflection. The static lookup finds the enum field whose name matches the value's name and
 * returns the attribute placed on it, so each tagged EnumDsp member carries its own group and
 * name.
 */
using System;

namespace Ralleria.Communication
{
	/// <summary>
	/// Summary description for DspAttribute.
	/// </summary>
    [Serializable()]
    [AttributeUsage( AttributeTargets.All )]
	public class DspAttribute : Attribute
	{
        #region Private Vars


        private EnumDspGroup dspGroup;
        private string dspName;



        #endregion


		public DspAttribute( EnumDspGroup group, string name )
		{
            this.dspGroup = group;
            this.dspName = name;
		}


        #region Public Properties

        public EnumDspGroup DspGroup
        {
            get { return ( dspGroup ); }
            set { dspGroup = value; }
        }


        public string DspName
        {
            get { return ( dspName ); }
            set { dspName = value; }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Returns null when the matching field has no DspAttribute. AllowMultiple is not set, so a
        /// field holds at most one, and the first match is the only one.
        /// </summary>
        public static DspAttribute GetDspAttribute( EnumDsp dsp )
        {
            System.Reflection.FieldInfo fi = typeof( EnumDsp ).GetField( dsp.ToString() );
            
            foreach( object itm in fi.GetCustomAttributes( typeof( DspAttribute ), false ) )
            {
                // SIMULATE AS CLASS AS DECLARED
                if( itm is DspAttribute )
                {
                    return ( (DspAttribute)itm );
                }
            }

            // NONE, YIELD NULL
            return ( null );
        }

        #endregion
    }
}
