// Stands in for Syncfusion namespaces that files import without calling a member of them
// (Syncfusion.ListView.XForms.Control, Syncfusion.SfListView.XForms, Syncfusion.XForms.ListView).
namespace Syncfusion.ListView.XForms.Control { internal static class Imported { } }
namespace Syncfusion.SfListView.XForms { internal static class Imported { } }
namespace Syncfusion.XForms.ListView { internal static class Imported { } }
