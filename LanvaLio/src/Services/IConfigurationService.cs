using LanvaLio.Messages;
using LanvaLio.Types;

using System.Threading.Tasks;

namespace LanvaLio.Services
{
  /// <summary>Configuration Management Service Class</summary>
  public interface IConfigurationService : IService
  {
    /// <summary>Load task configuration options</summary>
    MDatabaseTasksOptions LoadTasksConfiguration();

    /// <summary>Load task configuration options</summary>
    Task<MDatabaseTasksOptions> LoadTasksConfigurationAsync();

    /// <summary>Save task configuration options</summary>
    /// <param name="pTaskConfiguration">Task configuration options</param>
    void SaveTasksConfiguration(MDatabaseTasksOptions pTaskConfiguration);

    /// <summary>Save task configuration options</summary>
    /// <param name="pTaskConfiguration">Task configuration options</param>
    Task SaveTasksConfigurationAsync(MDatabaseTasksOptions pTaskConfiguration);

    /// <summary>Load scan applet configuration options</summary>
    MDatabaseScanAppletOptions LoadScanAppletConfiguration();

    /// <summary>Load scan applet configuration options</summary>
    Task<MDatabaseScanAppletOptions> LoadScanAppletConfigurationAsync();

    /// <summary>Save scan applet configuration options</summary>
    /// <param name="pScanAppletConfiguration">ScanApplet configuration options</param>
    void SaveScanAppletConfiguration(MDatabaseScanAppletOptions pScanAppletConfiguration);

    /// <summary>Save scan applet configuration options</summary>
    /// <param name="pScanAppletConfiguration">ScanApplet configuration options</param>
    Task SaveScanAppletConfigurationAsync(MDatabaseScanAppletOptions pScanAppletConfiguration);

    /// <summary>Load mailOut configuration options</summary>
    MDatabaseMailOutOptions LoadMailOutConfiguration();

    /// <summary>Load mailOut configuration options</summary>
    Task<MDatabaseMailOutOptions> LoadMailOutConfigurationAsync();

    /// <summary>Save mailOut configuration options</summary>
    /// <param name="pMailOutConfiguration">MailOut configuration options</param>
    void SaveMailOutConfiguration(MDatabaseMailOutOptions pMailOutConfiguration);

    /// <summary>Save mailOut configuration options</summary>
    /// <param name="pMailOutConfiguration">MailOut configuration options</param>
    Task SaveMailOutConfigurationAsync(MDatabaseMailOutOptions pMailOutConfiguration);

    /// <summary>Clear mailOut configuration options</summary>
    void ClearMailOutConfiguration();

    /// <summary>Clear mailOut configuration options</summary>
    Task ClearMailOutConfigurationAsync();

    /// <summary>Load office integration configuration options</summary>
    MDatabaseOfficeIntegrationOptions LoadOfficeIntegrationConfiguration();

    /// <summary>Load office integration configuration options</summary>
    Task<MDatabaseOfficeIntegrationOptions> LoadOfficeIntegrationConfigurationAsync();

    /// <summary>Save office integration configuration options</summary>
    /// <param name="pOfficeIntegrationConfiguration">OfficeIntegration configuration options</param>
    void SaveOfficeIntegrationConfiguration(MDatabaseOfficeIntegrationOptions pOfficeIntegrationConfiguration);

    /// <summary>Save office integration configuration options</summary>
    /// <param name="pOfficeIntegrationConfiguration">OfficeIntegration configuration options</param>
    Task SaveOfficeIntegrationConfigurationAsync(MDatabaseOfficeIntegrationOptions pOfficeIntegrationConfiguration);

    /// <summary>Load quick search configuration options</summary>
    MDatabaseQuickSearchOptions LoadQuickSearchConfiguration();

    /// <summary>Load quick search configuration options</summary>
    Task<MDatabaseQuickSearchOptions> LoadQuickSearchConfigurationAsync();

    /// <summary>Save quick search configuration options</summary>
    /// <param name="pQuickSearchConfiguration">QuickSearch configuration options</param>
    void SaveQuickSearchConfiguration(MDatabaseQuickSearchOptions pQuickSearchConfiguration);

    /// <summary>Save quick search configuration options</summary>
    /// <param name="pQuickSearchConfiguration">QuickSearch configuration options</param>
    Task SaveQuickSearchConfigurationAsync(MDatabaseQuickSearchOptions pQuickSearchConfiguration);

    /// <summary>Load label search configuration options</summary>
    MDatabaseLabelSearchOptions LoadLabelSearchConfiguration();

    /// <summary>Load label search configuration options</summary>
    Task<MDatabaseLabelSearchOptions> LoadLabelSearchConfigurationAsync();

    /// <summary>Save label search configuration options</summary>
    /// <param name="pLabelSearchConfiguration">LabelSearch configuration options</param>
    void SaveLabelSearchConfiguration(MDatabaseLabelSearchOptions pLabelSearchConfiguration);

    /// <summary>Save label search configuration options</summary>
    /// <param name="pLabelSearchConfiguration">LabelSearch configuration options</param>
    Task SaveLabelSearchConfigurationAsync(MDatabaseLabelSearchOptions pLabelSearchConfiguration);

    /// <summary>Load viewer configuration options</summary>
    MDatabaseViewerOptions LoadViewerConfiguration();

    /// <summary>Load viewer configuration options</summary>
    Task<MDatabaseViewerOptions> LoadViewerConfigurationAsync();

    /// <summary>Save viewer configuration options</summary>
    /// <param name="pViewerConfiguration">Viewer configuration options</param>
    void SaveViewerConfiguration(MDatabaseViewerOptions pViewerConfiguration);

    /// <summary>Save viewer configuration options</summary>
    /// <param name="pViewerConfiguration">Viewer configuration options</param>
    Task SaveViewerConfigurationAsync(MDatabaseViewerOptions pViewerConfiguration);

    /// <summary>Load Welcome page configuration options</summary>
    MDatabaseWelcomePageConfiguration LoadWelcomePageConfiguration();

    /// <summary>Load Welcome page configuration options</summary>
    Task<MDatabaseWelcomePageConfiguration> LoadWelcomePageConfigurationAsync();

    /// <summary>Save Welcome page configuration options</summary>
    /// <param name="pWelcomePageConfiguration">Welcome Page configuration options</param>
    void SaveWelcomePageConfiguration(MDatabaseWelcomePageConfiguration pWelcomePageConfiguration);

    /// <summary>Save Welcome page configuration options</summary>
    /// <param name="pWelcomePageConfiguration">Welcome Page configuration options</param>
    Task SaveWelcomePageConfigurationAsync(MDatabaseWelcomePageConfiguration pWelcomePageConfiguration);

    /// <summary>Load Dashboard page configuration options</summary>
    MDatabaseDashboardConfiguration LoadDashboardPageConfiguration();

    /// <summary>Load Dashboard page configuration options</summary>
    Task<MDatabaseDashboardConfiguration> LoadDashboardPageConfigurationAsync();

    /// <summary>Save Dashboard page configuration options</summary>
    /// <param name="pDashbaordPageConfiguration">Dashboard Page configuration options</param>
    void SaveDashboardConfiguration(MDatabaseDashboardConfiguration pDashbaordPageConfiguration);

    /// <summary>Save Dashboard page configuration options</summary>
    /// <param name="pDashbaordPageConfiguration">Dashboard Page configuration options</param>
    Task SaveDashboardConfigurationAsync(MDatabaseDashboardConfiguration pDashbaordPageConfiguration);

    /// <summary>Load startup page configuration options</summary>
    MDatabaseStartupPageOptions LoadStartupPageConfiguration();

    /// <summary>Load startup page configuration options</summary>
    Task<MDatabaseStartupPageOptions> LoadStartupPageConfigurationAsync();

    /// <summary>Save startup page configuration options</summary>
    /// <param name="pStartupPageConfiguration">StartupPage configuration options</param>
    void SaveStartupPageConfiguration(MDatabaseStartupPageOptions pStartupPageConfiguration);

    /// <summary>Save startup page configuration options</summary>
    /// <param name="pStartupPageConfiguration">StartupPage configuration options</param>
    Task SaveStartupPageConfigurationAsync(MDatabaseStartupPageOptions pStartupPageConfiguration);

    /// <summary>Load remote scan applet configuration</summary>
    BinaryData LoadRemoteScanAppletConfiguration();

    /// <summary>Load remote scan applet configuration</summary>
    Task<BinaryData> LoadRemoteScanAppletConfigurationAsync();

    /// <summary>Load remote scan applet configuration file</summary>
    /// <param name="pDestinationFile">Destination file</param>
    void LoadRemoteScanAppletConfigurationToFile(string pDestinationFile);

    /// <summary>Load remote scan applet configuration file</summary>
    /// <param name="pDestinationFile">Destination file</param>
    Task LoadRemoteScanAppletConfigurationToFileAsync(string pDestinationFile);

    /// <summary>Save/Upload remote scan applet configuration</summary>
    /// <param name="pDataToUpload">Data to upload</param>
    void SaveRemoteScanAppletConfiguration(BinaryData pDataToUpload);

    /// <summary>Save/Upload remote scan applet configuration</summary>
    /// <param name="pDataToUpload">Data to upload</param>
    Task SaveRemoteScanAppletConfigurationAsync(BinaryData pDataToUpload);

    /// <summary>Save/Upload remote scan applet configuration from file</summary>
    /// <param name="pFileToUpload">File to upload</param>
    void SaveRemoteScanAppletConfigurationFromFile(string pFileToUpload);

    /// <summary>Save/Upload remote scan applet configuration from file</summary>
    /// <param name="pFileToUpload">File to upload</param>
    Task SaveRemoteScanAppletConfigurationFromFileAsync(string pFileToUpload);

    /// <summary>Load Signature configuration options</summary>
    MDatabaseSignatureOptions LoadSignatureConfiguration();

    /// <summary>Load Signature configuration options</summary>
    Task<MDatabaseSignatureOptions> LoadSignatureConfigurationAsync();

    /// <summary>Save Signature configuration options</summary>
    /// <param name="pSignatureConfiguration">Signature configuration options</param>
    void SaveSignatureConfiguration(MDatabaseSignatureOptions pSignatureConfiguration);

    /// <summary>Save Signature configuration options</summary>
    /// <param name="pSignatureConfiguration">Signature configuration options</param>
    Task SaveSignatureConfigurationAsync(MDatabaseSignatureOptions pSignatureConfiguration);

    /// <summary>Load scan configuration options</summary>
    MDatabaseScanOptions LoadScanConfiguration();

    /// <summary>Load scan configuration options</summary>
    Task<MDatabaseScanOptions> LoadScanConfigurationAsync();

    /// <summary>Save scan configuration options</summary>
    /// <param name="pScanConfiguration">Scan configuration options</param>
    void SaveScanConfiguration(MDatabaseScanOptions pScanConfiguration);

    /// <summary>Save scan configuration options</summary>
    /// <param name="pScanConfiguration">Scan configuration options</param>
    Task SaveScanConfigurationAsync(MDatabaseScanOptions pScanConfiguration);

    /// <summary>Show ldap user license configuration configuration</summary>
    MLDAPUserLicenseTypeConfiguration LoadLDAPUserLicenseConfiguration();

    /// <summary>Show ldap user license configuration configuration</summary>
    Task<MLDAPUserLicenseTypeConfiguration> LoadLDAPUserLicenseConfigurationAsync();

    /// <summary>Save ldap user license configuration</summary>
    /// <param name="pLdapUserConfiguration">Ldap license user configuration from database</param>
    void SaveLDAPUserLicenseConfiguration(MLDAPUserLicenseTypeConfiguration pLdapUserConfiguration);

    /// <summary>Save ldap user license configuration</summary>
    /// <param name="pLdapUserConfiguration">Ldap license user configuration from database</param>
    Task SaveLDAPUserLicenseConfigurationAsync(MLDAPUserLicenseTypeConfiguration pLdapUserConfiguration);

    /// <summary>Load the configuration of an extension</summary>
    /// <param name="pExtensioncode">Extensioncode</param>
    MExtensionConfiguration LoadExtensionConfiguration(MCode pExtensioncode);

    /// <summary>Load the configuration of an extension</summary>
    /// <param name="pExtensioncode">Extensioncode</param>
    Task<MExtensionConfiguration> LoadExtensionConfigurationAsync(MCode pExtensioncode);

    /// <summary>Save the configuration of an extension</summary>
    /// <param name="pExtensioncode">Extensioncode</param>
    /// <param name="pExtensionConfiguration">Extension configuration</param>
    void SaveExtensionConfiguration(MCode pExtensioncode, MExtensionConfiguration pExtensionConfiguration);

    /// <summary>Save the configuration of an extension</summary>
    /// <param name="pExtensioncode">Extensioncode</param>
    /// <param name="pExtensionConfiguration">Extension configuration</param>
    Task SaveExtensionConfigurationAsync(MCode pExtensioncode, MExtensionConfiguration pExtensionConfiguration);
  }
}
