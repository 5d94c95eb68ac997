/*
 * Turns a hex string into a volume value: "27" (39) gives -80, and "C7" (199) gives -80 + 160 ×
 * 0.5 = 0, each step adding 0.5.
 */
using System;

namespace Ralleria.Communication
{
    /// <summary>
    /// Summary description for Tools.
    /// </summary>
    [Serializable()]
    internal class Tools
    {
        public static double GetVolume( string vol )
        {
            int i = Convert.ToInt32( "0x" + vol, 16 );
            
            return ( -80 + ( ( i - 0x27 ) * 0.5 ) );
        }
    }
}
