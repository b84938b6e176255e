/*
 * Groups the program's user-scoped settings into six ApplicationSettingsBase classes, each reached
 * through one synchronized Default instance shared by the whole process. Every property stores its
 * value through the indexer under a key equal to its own name, since ApplicationSettingsBase names
 * each setting after its attributed property, and casts it back on read. Until a value is
 * assigned, the getter returns the DefaultSettingValue text converted to the property's type, and
 * changes last beyond the process only when Save is called on that same Default instance.
 */
using System.Configuration;

namespace FranchiseLens.Settings
{
    public sealed class DebugSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a SettingsBase, hence the cast back; because it is a single shared
        /// instance, a value set in one place is seen everywhere.
        /// </summary>
        public static DebugSettings Default { get; } = (DebugSettings)Synchronized(new DebugSettings());

        /// <summary>
        /// The default text "False" is converted to the bool false, so both switches start off for
        /// a new user profile.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool General { get { return (bool)this["General"]; } set { this["General"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ValidationInternal { get { return (bool)this["ValidationInternal"]; } set { this["ValidationInternal"] = value; } }
    }

    public sealed class StartupSettings : ApplicationSettingsBase
    {
        public static StartupSettings Default { get; } = (StartupSettings)Synchronized(new StartupSettings());

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UpdateStarted { get { return (bool)this["UpdateStarted"]; } set { this["UpdateStarted"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UpdateCompleted { get { return (bool)this["UpdateCompleted"]; } set { this["UpdateCompleted"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UpdateRestart { get { return (bool)this["UpdateRestart"]; } set { this["UpdateRestart"] = value; } }

        /// <summary>
        /// UpdateProgress starts at the text "0", read back as the int 0 through the cast in its
        /// getter.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int UpdateProgress { get { return (int)this["UpdateProgress"]; } set { this["UpdateProgress"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UpdateBytesProgress { get { return (string)this["UpdateBytesProgress"]; } set { this["UpdateBytesProgress"] = value; } }
    }

    public sealed class TerminalSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// TerminalSettings has a single setting; its Default follows the same synchronized
        /// single-instance pattern as the others.
        /// </summary>
        public static TerminalSettings Default { get; } = (TerminalSettings)Synchronized(new TerminalSettings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string ValidationKey { get { return (string)this["ValidationKey"]; } set { this["ValidationKey"] = value; } }
    }

    public sealed class PersistenceSettings : ApplicationSettingsBase
    {
        public static PersistenceSettings Default { get; } = (PersistenceSettings)Synchronized(new PersistenceSettings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string RemoteBaseUrl { get { return (string)this["RemoteBaseUrl"]; } set { this["RemoteBaseUrl"] = value; } }
    }

    public sealed class InvSettings : ApplicationSettingsBase
    {
        public static InvSettings Default { get; } = (InvSettings)Synchronized(new InvSettings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastSysCreatedSku { get { return (string)this["LastSysCreatedSku"]; } set { this["LastSysCreatedSku"] = value; } }

        /// <summary>
        /// The inventory grid's columns as the user left them, written by xcInventoryList.SaveCurrentLayout.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string InvListLayout { get { return (string)this["InvListLayout"]; } set { this["InvListLayout"] = value; } }
    }

    /// <summary>
    /// Each setting holds a change script; cChangeScript.RunScripts runs it and clears it once the database accepted it.
    /// </summary>
    public sealed class ChangeScripts : ApplicationSettingsBase
    {
        /// <summary>
        /// Unlike the other settings, the default value here is the SQL text itself, so a user
        /// profile that has never saved this setting starts with the script pending.
        /// </summary>
        public static ChangeScripts Default { get; } = (ChangeScripts)Synchronized(new ChangeScripts());

        [UserScopedSetting, DefaultSettingValue("ALTER TABLE CorporateInfo ADD COLUMN RemoteBaseUrl TEXT")]
        public string CorpInfoRemoteBaseUrl { get { return (string)this["CorpInfoRemoteBaseUrl"]; } set { this["CorpInfoRemoteBaseUrl"] = value; } }
    }
}
