// Stand-in for the scale (a device on the network): listens on 127.0.0.1 at the given port (the
// tcpClientPort setting's value), takes what the program sends on each connection, writes it to a
// file in the given folder and then closes the connection, which tells the program all arrived.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace ScaleStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ScaleStandIn.exe <port> <folder>");
                return 2;
            }
            int port = int.Parse(args[0]);
            string folder = args[1];
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Scale stand-in listening on 127.0.0.1:{0}, writing to {1}", port, folder);
            for (int n = 1; ; n++)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    string file = Path.Combine(folder, string.Format("{0:yyyyMMdd-HHmmss}-{1}.txt", DateTime.Now, n));
                    using (FileStream output = File.Create(file))
                        client.GetStream().CopyTo(output);
                    Console.WriteLine("{0}: {1} bytes into {2}", client.Client.RemoteEndPoint, new FileInfo(file).Length, file);
                }
            }
        }
    }
}
