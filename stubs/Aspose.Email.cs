// Stand-in for the namespace of Aspose.Email, a paid library that is not used here. MainWindow.cs
// names the namespace in a using directive and calls none of its members, so it stays empty.
namespace Aspose.Email
{
}
