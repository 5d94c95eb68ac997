/*
 * Defines three serializable guard states, numbered zero to two in order.
 */
using System;

namespace Ralleria.Serial
{
    [Serializable]
    public enum EnumGuardStatus
    {
        NoGuard,
        SystemGuard,
        SettingGuard
    }
}
