// Stand-in for the network services the programs reach, on 127.0.0.1 only. The HTTP port is used
// as the programs' http_proxy and answers by host: the Baidu, Youdao and Microsoft translate APIs
// (each answer is made from the request's text and target language, e.g. "[en] 你好"; it is no
// translator, and Youdao refuses a request without a key) and the update server (the version file
// and the setup stand-in of stubs/Setup). The SMTP port takes each message and stores it as a file
// in the mail folder.
// Usage: mono StandIn.exe [httpPort=18080] [smtpPort=2525] [mailFolder=mail]
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace StandIn
{
    public static class Server
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        static int mailCount;

        static void Main(string[] args)
        {
            Start(args.Length > 0 ? int.Parse(args[0]) : 18080, args.Length > 1 ? int.Parse(args[1]) : 2525,
                args.Length > 2 ? args[2] : "mail");
            Console.WriteLine("stand-in listening on 127.0.0.1");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int httpPort, int smtpPort, string mailFolder)
        {
            Directory.CreateDirectory(mailFolder);
            Listen(httpPort, stream => ServeHttp(stream));
            Listen(smtpPort, stream => ServeSmtp(stream, mailFolder));
        }

        static void Listen(int port, Action<NetworkStream> serve)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread worker = new Thread(() =>
                    {
                        using (client)
                        {
                            try { serve(client.GetStream()); } catch (IOException) { }
                        }
                    });
                    worker.IsBackground = true;
                    worker.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1 && b != '\n')
            {
                if (b != '\r') line.Append((char)b);
            }
            return b == -1 && line.Length == 0 ? null : line.ToString();
        }

        static void ServeHttp(NetworkStream stream)
        {
            string first = ReadLine(stream);
            if (first == null) return;
            string[] requestLine = first.Split(' ');
            string host = null;
            string header;
            while (!string.IsNullOrEmpty(header = ReadLine(stream)))
            {
                if (header.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                    host = header.Substring(5).Trim();
            }
            Uri url = requestLine[1].StartsWith("http") ? new Uri(requestLine[1]) : new Uri("http://" + host + requestLine[1]);
            // Parameters are read only from the URL's query string, and a request body is never
            // read. The Baidu service, unlike this stub, also accepts them as a form-encoded POST
            // body.
            NameValueCollection query = HttpUtility.ParseQueryString(url.Query, Encoding.UTF8);
            int status = 200;
            string type = "text/plain; charset=utf-8";
            byte[] body;
            switch (url.Host)
            {
                case "api.fanyi.baidu.com":
                    type = "application/json; charset=utf-8";
                    body = Encoding.UTF8.GetBytes(Baidu(query));
                    break;
                case "fanyi.youdao.com":
                    type = "text/xml; charset=utf-8";
                    body = Encoding.UTF8.GetBytes(Youdao(query));
                    break;
                case "api.microsofttranslator.com":
                    type = "application/xml; charset=utf-8";
                    // The appId parameter is ignored here, whereas the Microsoft service refuses a
                    // request that lacks a valid one.
                    body = Encoding.UTF8.GetBytes(new XElement(XName.Get("string", "http://schemas.microsoft.com/2003/10/Serialization/"),
                        Translate(query["text"], query["to"])).ToString());
                    break;
                case "updates.example":
                case "mirror.example":
                    body = Update(url.AbsolutePath);
                    break;
                default:
                    body = null;
                    break;
            }
            if (body == null)
            {
                status = 404;
                body = Encoding.UTF8.GetBytes("not found");
            }
            byte[] head = Latin1.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") + "\r\nContent-Type: " + type
                + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }

        static string Translate(string text, string to)
        {
            return "[" + to + "] " + text;
        }

        static string Baidu(NameValueCollection query)
        {
            // No appid, salt or sign is checked here, so any signature is accepted. The Baidu
            // service refuses a wrong sign with an error code of its own.
            if (string.IsNullOrEmpty(query["q"]))
                return JsonConvert.SerializeObject(new { error_code = "54000", error_msg = "PARAM_FROM_TO_OR_Q_EMPTY" });
            return JsonConvert.SerializeObject(new
            {
                from = query["from"],
                to = query["to"],
                // One entry for each line of the text, as the service answers.
                trans_result = Regex.Split(query["q"], "\r?\n").Select(line => new { src = line, dst = Translate(line, query["to"]) })
            });
        }

        static string Youdao(NameValueCollection query)
        {
            string q = query["q"];
            // Only the key's presence is checked here, not its value. Youdao answers errorCode 50
            // for a key it does not know.
            if (string.IsNullOrEmpty(query["key"]))
                return new XElement("youdao-fanyi", new XElement("errorCode", 50)).ToString();
            if (string.IsNullOrWhiteSpace(q))
                return new XElement("youdao-fanyi", new XElement("errorCode", 30)).ToString();
            // Youdao tells the language itself: Chinese text goes to English, anything else to Chinese.
            string translated = Translate(q, Regex.IsMatch(q, @"\p{IsCJKUnifiedIdeographs}") ? "en" : "zh");
            XElement reply = new XElement("youdao-fanyi",
                new XElement("errorCode", 0),
                new XElement("query", q),
                new XElement("translation", new XElement("paragraph", translated)));
            if (query["only"] == "dict")
            {
                reply.Add(new XElement("basic", new XElement("explains", new XElement("ex", translated))),
                    new XElement("web", new XElement("explain", new XElement("key", q), new XElement("value", new XElement("ex", translated)))));
            }
            return reply.ToString();
        }

        static byte[] Update(string path)
        {
            Match version = Regex.Match(path, @"^/NewcloudTranslator(\d)(\d)(\d)\.XML$");
            if (version.Success)
            {
                return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><Update><Version>" + version.Groups[1] + "."
                    + version.Groups[2] + "." + version.Groups[3] + ".0</Version></Update>");
            }
            string setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NewCloudTranslator2_2_2_Setup.exe");
            return path == "/NewCloudTranslator2_2_2_Setup.exe" ? File.ReadAllBytes(setup) : null;
        }

        static void ServeSmtp(NetworkStream stream, string mailFolder)
        {
            Reply(stream, "220 127.0.0.1 stand-in ESMTP");
            string line;
            while ((line = ReadLine(stream)) != null)
            {
                string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                if (command == "DATA")
                {
                    Reply(stream, "354 end with <CRLF>.<CRLF>");
                    StringBuilder message = new StringBuilder();
                    while ((line = ReadLine(stream)) != null && line != ".")
                    {
                        message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                    }
                    string file = Path.Combine(mailFolder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref mailCount) + ".eml");
                    File.WriteAllBytes(file, Latin1.GetBytes(message.ToString()));
                    Reply(stream, "250 stored");
                }
                else if (command == "QUIT")
                {
                    Reply(stream, "221 bye");
                    return;
                }
                else
                {
                    // Every command other than DATA and QUIT gets 250, including unknown commands
                    // and RCPT sent before MAIL. A real SMTP server answers those with an error.
                    Reply(stream, "250 OK");
                }
            }
        }

        static void Reply(Stream stream, string line)
        {
            byte[] bytes = Latin1.GetBytes(line + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
