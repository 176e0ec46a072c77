/*
 * Flags enum with one bit per agent kind, so values combine; for example, PayAgent | Attorney
 * gives 20.
 */
using System;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    [Flags]
    public enum AgentTag
    {
        None = 0,
        BankPayAgent = 1,
        BankPaySubAgent = 2,
        PayAgent = 4,
        PaySubAgent = 8,
        Attorney = 16,
        CommissionAgent = 32,
        Agent = 64,
    }
}
