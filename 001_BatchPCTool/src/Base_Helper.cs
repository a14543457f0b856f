/*
 * Gives Batch_Base a concrete subclass whose tree name is always empty.
 */
namespace Batch_PC_Tool
{
    public class Base_Helper : Batch_Base
    {
        public override string TreeName
        {
            get
            {
                return "";
            }
        }
    }
}
