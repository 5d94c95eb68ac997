/*
 * Defines five serializable named values, numbered from zero in declaration order.
 */
using System;
using System.Text;

namespace Ralleria.Serial
{
    [Serializable]
    public enum EnumControlType
    {
        RS232,
        RemoteController,
        Keys,
        System,
        Encoder
    }
}
