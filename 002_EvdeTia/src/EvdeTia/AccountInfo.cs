/*
 * Plain data holder for one account: an ID, an unsigned 32-bit support-fund-sources value and an
 * integer taxation method, each set and read through unchecked properties.
 */
using System;

namespace EvdeTia
{
    public class AccountInfo
    {
        private string _AccountID;
        private UInt32 _SupportFundSources;
        private int _TaxationMethod;

        public string AccountID { get { return _AccountID; } set { _AccountID = value; } }
        public UInt32 SupportFundSources { get { return _SupportFundSources; } set { _SupportFundSources = value; } }
        public int TaxationMethod { get { return _TaxationMethod; } set { _TaxationMethod = value; } }

    }
}
