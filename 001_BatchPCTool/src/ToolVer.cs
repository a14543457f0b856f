/*
 * Publishes the tool's version, release date and part number as static strings.
 */
using System;
 
namespace Batch_PC_Tool
{
    public class ToolVer
    {
        public static String ToolVersion = "1.3.06";
        public static String ToolDate = "11/08/2012";
        public static String ToolPartNum = "64085583";
    }
}
