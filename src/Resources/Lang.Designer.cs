namespace Net2ExpoClient.Resources
{
    internal class Lang
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Net2ExpoClient.Resources.Lang", typeof(Lang).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string applicationStarted { get { return ResourceManager.GetString("applicationStarted"); } }
        internal static string file { get { return ResourceManager.GetString("file"); } }
        internal static string exit { get { return ResourceManager.GetString("exit"); } }
        internal static string edit { get { return ResourceManager.GetString("edit"); } }
        internal static string serverConnection { get { return ResourceManager.GetString("serverConnection"); } }
        internal static string reinitialize { get { return ResourceManager.GetString("reinitialize"); } }
        internal static string mode { get { return ResourceManager.GetString("mode"); } }
        internal static string print { get { return ResourceManager.GetString("print"); } }
        internal static string email { get { return ResourceManager.GetString("email"); } }
        internal static string clipboard { get { return ResourceManager.GetString("clipboard"); } }
        internal static string language { get { return ResourceManager.GetString("language"); } }
        internal static string english { get { return ResourceManager.GetString("english"); } }
        internal static string dutch { get { return ResourceManager.GetString("dutch"); } }
        internal static string buttonFont { get { return ResourceManager.GetString("buttonFont"); } }
        internal static string view { get { return ResourceManager.GetString("view"); } }
        internal static string recentMessages { get { return ResourceManager.GetString("recentMessages"); } }
        internal static string about { get { return ResourceManager.GetString("about"); } }
        internal static string errorMessage { get { return ResourceManager.GetString("errorMessage"); } }
        internal static string applicationInitialized { get { return ResourceManager.GetString("applicationInitialized"); } }
        internal static string connectionUp { get { return ResourceManager.GetString("connectionUp"); } }
        internal static string connectionDown { get { return ResourceManager.GetString("connectionDown"); } }
        internal static string pinToClipboard { get { return ResourceManager.GetString("pinToClipboard"); } }
        internal static string qrToClipboard { get { return ResourceManager.GetString("qrToClipboard"); } }
        internal static string invalidClipboardContent { get { return ResourceManager.GetString("invalidClipboardContent"); } }
        internal static string codePrintRequested { get { return ResourceManager.GetString("codePrintRequested"); } }
        internal static string codeEmailRequested { get { return ResourceManager.GetString("codeEmailRequested"); } }
        internal static string codeClipboardRequested { get { return ResourceManager.GetString("codeClipboardRequested"); } }
        internal static string printXSCode { get { return ResourceManager.GetString("printXSCode"); } }
        internal static string emailXSCode { get { return ResourceManager.GetString("emailXSCode"); } }
        internal static string fetchXSCode { get { return ResourceManager.GetString("fetchXSCode"); } }
        internal static string printingFailed { get { return ResourceManager.GetString("printingFailed"); } }
        internal static string emailFailed { get { return ResourceManager.GetString("emailFailed"); } }
        internal static string ok { get { return ResourceManager.GetString("ok"); } }
        internal static string cancel { get { return ResourceManager.GetString("cancel"); } }
        internal static string close { get { return ResourceManager.GetString("close"); } }
        internal static string refresh { get { return ResourceManager.GetString("refresh"); } }
        internal static string clear { get { return ResourceManager.GetString("clear"); } }
        internal static string serverAddress { get { return ResourceManager.GetString("serverAddress"); } }
        internal static string serverPort { get { return ResourceManager.GetString("serverPort"); } }
        internal static string serverSecret { get { return ResourceManager.GetString("serverSecret"); } }
        internal static string accessCode { get { return ResourceManager.GetString("accessCode"); } }
        internal static string emailAddress { get { return ResourceManager.GetString("emailAddress"); } }
        internal static string accessLevel { get { return ResourceManager.GetString("accessLevel"); } }
        internal static string validityDuration { get { return ResourceManager.GetString("validityDuration"); } }
        internal static string startDate { get { return ResourceManager.GetString("startDate"); } }
        internal static string endDate { get { return ResourceManager.GetString("endDate"); } }
        internal static string tipEmailAddress { get { return ResourceManager.GetString("tipEmailAddress"); } }
        internal static string tipAccessLevel { get { return ResourceManager.GetString("tipAccessLevel"); } }
        internal static string tipValidityDuration { get { return ResourceManager.GetString("tipValidityDuration"); } }
        internal static string tipStartDate { get { return ResourceManager.GetString("tipStartDate"); } }
        internal static string tipEndDate { get { return ResourceManager.GetString("tipEndDate"); } }
        internal static string version { get { return ResourceManager.GetString("version"); } }
    }
}
