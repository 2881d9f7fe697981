// Stand-in for WizardControls, the wizard pages' library: declarations only, as DataWizardRangeSelector uses them.
namespace WizardControls
{
    public delegate void RangeSelectedHandler(string rangeAddress);
    public delegate void RangeImportedHandler(string[] rangeContent);

    public interface IRangePickerSelector
    {
        void StartSelector(RangeSelectedHandler RangeSelected);
        void StopSelector();
        void StartImportRange(string range, RangeImportedHandler RangeImported);
    }
}
