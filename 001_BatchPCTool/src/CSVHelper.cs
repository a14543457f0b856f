/*
 * Splits one comma-separated line into exactly nNumFields strings. A field starting with a double
 * quote runs to the next quote-comma pair, or failing that the next quote, and loses its quotes;
 * any other field runs to the next comma. Extra fields are dropped and missing ones come back
 * empty.
 */
using System;

namespace Batch_PC_Tool
{
    public class CSVHelper
    {
        public string[] ParseCsvLine(string sLine, int nNumFields)
        {
            int     curChr = 0;
            int     beforePtr;
            int     fieldDelim = 0;
            int     nTemp = 0;
            int     outIdx = 0;
            string  outStr = "";
            string[] sRet = new string[nNumFields];
            // Example: "A","B",C with nNumFields 4 gives A, B, C and one trailing empty string;
            // the loop stops at line end or once nNumFields fields are filled.
            while ((curChr < sLine.Length) && (outIdx < nNumFields))
            {
                if (sLine[curChr] == '"')
                {
                    fieldDelim = 2;
                    beforePtr = sLine.IndexOf("\",", curChr); 
                    if(beforePtr < 0) // shift up for possible comma signals end of field
                    {
                        beforePtr = sLine.IndexOf("\"", curChr + 1);
                        fieldDelim = 1;
                    }
                    // A closing quote right after the opening one gives nTemp 0, so the field
                    // stays empty; with no closing quote at all outStr also stays empty and curChr
                    // jumps to the end of the line.
                    if (beforePtr > 0)
                    {
                        nTemp = beforePtr - curChr - 1;
                        if (nTemp > 0)
                        {
                            outStr = sLine.Substring(curChr + 1, nTemp);
                        }
                    }
                    else if (beforePtr < 0)
                    {
                        beforePtr = sLine.Length; // probably missing closing '"' at end
                    }
                }
                else
                {
                    beforePtr = sLine.IndexOf(",", curChr);
                    fieldDelim = 1;
                    if (beforePtr >= 0)
                    {
                        outStr = sLine.Substring(curChr, beforePtr - curChr);
                    }
                    else
                    {
                        outStr = sLine.Substring(curChr);
                        if (beforePtr < 0)
                        {
                            beforePtr = sLine.Length;
                        }
                    }
                }
                sRet.SetValue(outStr, outIdx);
                // fieldDelim skips the closing quote and comma (2) or just the comma (1), so
                // curChr lands on the next field's first character.
                if (beforePtr < sLine.Length)
                {
                    curChr = beforePtr + fieldDelim;
                }
                else
                {
                    curChr = beforePtr;
                }
                outIdx++;
                outStr = "";
            }
            while (outIdx < nNumFields)
            {
                sRet.SetValue(outStr, outIdx); // return "" if missing fields
                outIdx++;
            }
            return sRet;
        }
    }

}
