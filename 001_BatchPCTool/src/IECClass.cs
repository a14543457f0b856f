// Namespace named by a using directive (FrmSdBrowse.cs); nothing in it is used.
namespace Batch_PC_Tool.IECClass
{
}
