/*
 * Groups a socket, a byte buffer and a StringBuilder, plus a 4096 BufferSize constant.
 */
using System.Text;
using System.Net.Sockets; 
using System.Windows.Forms;

namespace Batch_PC_Tool
{
  public struct StateObj 
  {
    public const int BufferSize = 4096;
     public Socket workSocket;
     public byte []buffer;
     public StringBuilder sb;
  }
}
