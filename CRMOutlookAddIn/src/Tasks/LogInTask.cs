/*
 * Logs a user in. It may save the config first, then starts the folder hooks. If conversion is
 * done, it opens the shared session and authenticates; otherwise it authenticates once with a
 * short-lived CrmManager. Results["OpenConverter"] tells the caller which case ran; failures go to
 * Error and end the session.
 */
namespace CRMOutlookAddIn.Tasks
{
    using CRMOutlookAddIn.Settings;
    using CRMOutlookAddIn.Synchronization;
    using DorreNex.priroto.DataObjects;
    using System;

    public class LogInTask : Task
    {
        public LogInTask()
        {
            TaskType = TaskType.SingleTask;
        }

        public override void Work()
        {
            try
            {
                // Params must hold "Config", "Password" and "ConverterDone"; "LogInSave" is
                // optional.
                Config config = (Config)Params["Config"];

                // The logged in account may have an invalid config
                if (Params.ContainsKey("LogInSave") == true && (bool)Params["LogInSave"] == true)
                {
                    Settings.Default.SaveConfig(config);
                    Settings.Default.SaveFile();
                }

                FolderManager.StartHooks();

                string password = Params["Password"].ToString();

                if ((bool)Params["ConverterDone"] == true)
                {
                    StartSession(config.LoadApiKey(), config.CrmUrl);

                    // Authenicate when seesion is up, if the login expires just login again
                    AuthenticateCrmUser(config.Username, password);
                    Results["OpenConverter"] = false;
                }
                else
                {
                    // The using block disposes this client right after authenticating; the shared
                    // session is not started in this branch.
                    using (CrmManager tempCrm = new CrmManager(config.LoadApiKey(), config.CrmUrl))
                    {
                        CrmUserLoginDetails login = new CrmUserLoginDetails()
                        {
                            username = config.Username,
                            password = password
                        };

                        tempCrm.AuthenticateCrmUser(login);
                    }

                    Results["OpenConverter"] = true;
                }

            }
            catch (Exception e)
            {
                Error = e;
                EndSession();
            }

            base.Work();
        }
    }
}
