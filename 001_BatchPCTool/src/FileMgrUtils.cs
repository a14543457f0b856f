// Namespace named by a using directive (Form1.xaml.cs); nothing in it is used.
namespace FileMgrUtils
{
}
