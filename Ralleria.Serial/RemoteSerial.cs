using System;

namespace Ralleria.Serial
{
    /// <summary>
    /// Empty MarshalByRefObject with only a parameterless constructor.
    /// </summary>
    public class RemoteSerial: MarshalByRefObject
    {
        public RemoteSerial()
        {

        }
    }
}
