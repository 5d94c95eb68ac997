/*
 * Event data that carries a received Configuration. Only this assembly can construct it, and
 * because the constructor takes no value, Config is filled in after construction.
 */
using System;

namespace Ralleria.Communication
{
	/// <summary>
	/// Summary description for ReceivedConfigurationEventArgs.
	/// </summary>
    [Serializable()]
    public class ReceivedConfigurationEventArgs : EventArgs
    {
        #region Private Vars

        private Configuration config;

        #endregion


        internal ReceivedConfigurationEventArgs()
        {
     
        }


        #region Public Properties

        public Configuration Config
        {
            get
            {
                return config;
            }
            set
            {
                config = value;
            }
        }

        #endregion

    }
}
