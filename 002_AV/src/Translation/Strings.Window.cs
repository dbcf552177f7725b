namespace AV.Translation
{
    public static partial class Strings
    {
        public const string Malware_Adware = "Shows unwanted advertising.";
        public const string Malware_Riskware = "A program that can be misused to harm your computer.";
        public const string Malware_Spyware = "Collects information about you without your consent.";
        public const string Malware_Trojan = "Hides inside a harmless-looking program and opens your computer to attackers.";
        public const string Malware_Virus = "Infects other files and spreads with them.";
        public const string Malware_Worm = "Copies itself to other computers over the network.";
        public const string TrayApThreat = "Active protection found {0} in {1}.";
        public const string TrayCancelScan = "Cancel scan";
        public const string TrayExit = "Exit";
        public const string TrayOpen = "Open";
        public const string TrayProtectionOff = "Active protection: off";
        public const string TrayProtectionOn = "Active protection: on";
        public const string TrayThreatsFound = "Risks were found on your computer.";
        public const string TrayUpdate = "Update definitions";
        public const string TrialExpired = "Your trial period has expired. Please purchase a licence to keep using all features.";
        public const string Settings = "Settings";
        public const string Overview = "OVERVIEW";
        public const string Manage = "MANAGE";
        public const string Tools = "TOOLS";
        public const string OK = "OK";
    }
}
