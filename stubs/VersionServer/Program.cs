// Stand-in for the vendor's web server, which can't be had here. It listens on 127.0.0.1 and
// answers a GET for /version.html, also when asked as a proxy for
// http://vendor.example/version.html, with the text of a file; anything else gets 404.
// Usage: VersionServer <port> <file>
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace VersionServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string[] request = (reader.ReadLine() ?? "").Split(' ');
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    bool found = request.Length == 3 && request[0] == "GET" && (request[1] == "/version.html" || request[1] == "http://vendor.example/version.html");
                    byte[] body = Encoding.UTF8.GetBytes(found ? File.ReadAllText(args[1]) : "Not found");
                    byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: text/html\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }
    }
}
