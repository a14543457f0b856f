// Namespace named by a using directive (Form1.ToolsMenuAndRights.cs); nothing in it is used.
namespace FileMgrUtils
{
}
