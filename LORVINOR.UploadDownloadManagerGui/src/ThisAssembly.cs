using System.Reflection;

#region Assembly Descriptive Attributes

[assembly: AssemblyCompany("LORVINOR.UploadDownloadManagerGui.dll")]
[assembly: AssemblyProduct("UploadDownloadManager GUI (Save/Restore GUI)")]
[assembly: AssemblyTitle("LORVINOR.UploadDownloadManagerGui.dll")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCopyright("Example Software Inc.")]
#endregion

/// <summary>
/// Provides assembly information at runtime.
/// </summary>
class ThisAssembly 
{
/// <summary>
/// The assembly company.
/// </summary>
    internal const string Company = "Example Software Inc.";
/// <summary>
/// The assembly product;
/// <para><c> = UploadDownloadManager GUI (Save/Restore GUI)</c></para>
/// </summary>
    internal const string Product = "UploadDownloadManager GUI (Save/Restore GUI)";
/// <summary>
/// The assembly title;
/// <para><c> = LORVINOR.UploadDownloadManagerGui.dll</c></para>
/// </summary>
    internal const string Title = "LORVINOR.UploadDownloadManagerGui.dll";
/// <summary>
/// The assembly description;
/// <para><c> = LORVINOR.UploadDownloadManagerGui.dll</c></para>
/// </summary>
    internal const string Description = "LORVINOR.UploadDownloadManagerGui.dll";
/// <summary>
/// The assembly default alias;
/// <para><c> = LORVINOR.UploadDownloadManagerGui.dll</c></para>
/// </summary>
    internal const string DefaultAlias = "LORVINOR.UploadDownloadManagerGui.dll";
}
