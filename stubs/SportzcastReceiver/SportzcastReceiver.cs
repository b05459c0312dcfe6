// Stand-in for the Sportzcast receiver (the outside device the data output sends its records to).
// A program of its own, kept out of the main build; see README.md, "Stand-ins (stubs/)".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SportzcastReceiver
{
    /// <summary>
    /// Listens on 127.0.0.1 at the port given (default 5000) and prints each record it receives,
    /// one line each, with a ruler to read the positions by. It answers nothing.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] Args)
        {
            int ThePort = Args.Length > 0 ? int.Parse(Args[0]) : 5000;
            TcpListener TheListener = new TcpListener(IPAddress.Loopback, ThePort);
            TheListener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + ThePort);
            while (true)
            {
                using (TcpClient TheClient = TheListener.AcceptTcpClient())
                using (StreamReader TheReader = new StreamReader(TheClient.GetStream(), Encoding.ASCII))
                {
                    Console.WriteLine("Connected: " + TheClient.Client.RemoteEndPoint);
                    string TheRecord;
                    while ((TheRecord = TheReader.ReadLine()) != null)
                    {
                        Console.WriteLine("          1         2         3         4         5         6         7         8         9         10        11        12        13        14");
                        Console.WriteLine("012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789");
                        Console.WriteLine(TheRecord);
                    }
                    Console.WriteLine("Disconnected");
                }
            }
        }
    }
}
