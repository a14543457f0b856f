/*
 * Raises SDerrorEvent carrying the given error text when Set_SD_Error is called; with no handler
 * subscribed the call does nothing.
 */
namespace NormeBex
{
    public class SDerror
    {
        public delegate void SDerrorEventHandler(object sender, SDerrorEventArgs e);   
        public event SDerrorEventHandler SDerrorEvent;
        
        public void Set_SD_Error(string SDerrorString)
        {
            if (SDerrorEvent != null)
            {
               SDerrorEventArgs e = new SDerrorEventArgs(SDerrorString);
               SDerrorEvent(this, e);
            }            
        }
    }
}
