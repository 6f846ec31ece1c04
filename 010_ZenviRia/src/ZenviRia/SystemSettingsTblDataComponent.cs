/*
 * Reads and saves the system settings record through dbSystemSettingsTbl, making a new data-access
 * object on each call, so the methods share no state. ChangeMasterMeter saves the settings after
 * an optional step: when the registry is present and its ConfigEvents is not "OAKRIDGE", it first
 * passes the master account, meter number and customer country and postal codes to
 * AdminValidation, whose result becomes sMsg.
 */
using DorreVel;
using PrivaRix;
using System.Windows.Forms;


namespace ZenviRia
{
    public class SystemSettingsTblDataComponent
    {
        public SystemSettingsTbl getSystemSettingsTbl()
        {
            dbSystemSettingsTbl da = new dbSystemSettingsTbl();

            SystemSettingsTbl response = da.getSystemSettingsTbl();

            return (response);
        }

        public void updateSystemSettingsTbl(SystemSettingsTbl ss)
        {
            dbSystemSettingsTbl da = new dbSystemSettingsTbl();
            da.UpdateSystemSettingsTbl(ss);
        }
        public void ChangeMasterMeter(SystemSettingsTbl ss, Customer c, GARLATORegistry registry, out string sMsg)
        {
            dbSystemSettingsTbl sysDb = new dbSystemSettingsTbl();
            sMsg = string.Empty;
            // A null settings or customer argument saves nothing and leaves sMsg empty.
            if (ss != null && c != null)
            {

                if (registry != null && !registry.ConfigEvents.Equals("OAKRIDGE"))
                {
                    AdminValidation objAdmn = new AdminValidation();
                    string avRulesPath = string.Empty;
                    sMsg = objAdmn.SetMasterMeter(ss.MasterAcctNbr, ss.MasterMeterNbr.ToString(), c.OrigCntryCd, c.PstlCd, ref avRulesPath);
                }
                sysDb.UpdateSystemSettingsTbl(ss);
            }
        }
    }
}
