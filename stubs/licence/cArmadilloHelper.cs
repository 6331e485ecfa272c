// Stand-in for cArmadilloHelper, the program's wrapper around an outside licence/activation
// service (a copy-protection runtime and its online activation server). Neither is available,
// so this stand-in always refuses: no key is valid, online activation fails, no key is
// installed, nothing is registered and nothing has expired. It makes no key, reads and writes
// no setting, and needs no network. The callers therefore stay on their unregistered path.
using System;

namespace DiskAnalyzerPro
{
    public class cArmadilloHelper
    {
        // Result -1 (neither 0 nor 1): the callers install nothing and keep their state.
        public int ActivateOnline(string sKey, IntPtr hWnd, int nFlags, cEnums.eVerificationTime eTime, out cEnums.eKeyActionToTake eActionToTake, out int nVerificationCode, out int nDaysBeforeExpiration)
        {
            eActionToTake = cEnums.eKeyActionToTake.KEY_RESERVED;
            nVerificationCode = 0;
            nDaysBeforeExpiration = 0;
            return -1;
        }

        public bool IsValidKey(string sName, string sKey, bool bSilent)
        {
            return false;
        }

        public bool IsKeyAllowedToRegister(cEnums.eKeyActionToTake eActionToTake)
        {
            return false;
        }

        public bool InstallKey(string sName, string sKey, bool bSilent, bool bCheckExpiry)
        {
            return false;
        }

        public bool IsRegistered()
        {
            return false;
        }

        public bool Expired()
        {
            return false;
        }

        public bool IsKeyNeedToExpire(cEnums.eKeyActionToTake eActionToTake)
        {
            return false;
        }

        public void SetExpireKey()
        {
        }

        public string GetActivationMessege(cEnums.ACTIVATION_MESSAGES eMessage)
        {
            return string.Empty;
        }
    }
}
