namespace Due.Settings
{
    public enum Due_UXMode
    {
        StandardGUI = 0,
        /// <summary>Shows the administrator the elapsed times while troubleshooting.</summary>
        AdminTroubleshootingGUI = 1
    }
}
