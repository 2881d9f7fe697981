/*
 * Lets a range picker be bound to a shared controller and a view name.
 */
namespace Talrotro.OfficeTools.UIProcess
{
    public interface IRangePicker
    {
        void InitializeController(RangeController controller, string viewName);
    }
}
