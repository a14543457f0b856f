using NormeBex;

namespace IND780_SD_Server
{
    /// <summary>
    /// NormeBex's part of SDserver: logon credentials come from the simulation (SimMain.usernames,
    /// passwords) or else from the Password dialog, and each connection is recorded in SimMain's
    /// node tables.
    /// </summary>
    public partial class SDserver
    {
        partial void GetCredentials(int nodeNumber, ref string user, ref string password)
        {
            if (nodeNumber > 0 && !string.IsNullOrEmpty(SimMain.usernames[nodeNumber - 1]))
            {
                user = SimMain.usernames[nodeNumber - 1];
                password = SimMain.passwords[nodeNumber - 1] ?? "";
                return;
            }
            // PassWord returns "user,pass".
            string userAndPassword = SimMain.PassWord();
            int comma = userAndPassword.IndexOf(',');
            user = userAndPassword.Substring(0, comma);
            password = userAndPassword.Substring(comma + 1);
        }

        partial void OnConnected(int nodeNumber, string IPaddress, string user, string password)
        {
            SimMain.remoteSDserverConnected[nodeNumber - 1] = true;
            SimMain.IPaddresses[nodeNumber - 1] = "Node " + nodeNumber + ": " + IPaddress;
            if (user != null)
            {
                SimMain.usernames[nodeNumber - 1] = user;
                SimMain.passwords[nodeNumber - 1] = password;
            }
        }

        partial void OnDisconnected(int nodeNumber)
        {
            SimMain.remoteSDserverConnected[nodeNumber - 1] = false;
        }

        partial void OnSharedDataError(string message)
        {
            SimMain.sde.Set_SD_Error(message);
        }
    }
}
