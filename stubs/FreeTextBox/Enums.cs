// Stands in for the enums of FreeTextBoxControls (FreeTextBox) that SylaVan.Core sets.
namespace FreeTextBoxControls
{
    /// <summary>What the Enter key inserts.</summary>
    public enum BreakMode
    {
        LineBreak = 1,
    }

    /// <summary>Where the editor's images and scripts come from.</summary>
    public enum ResourceLocation
    {
        ExternalFile = 1,
    }

    /// <summary>Look of the toolbars.</summary>
    public enum ToolbarStyleConfiguration
    {
        Office2000 = 1,
        OfficeXP = 2,
    }
}
