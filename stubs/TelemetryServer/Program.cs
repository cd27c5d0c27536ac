// A stand-in for the telemetry server, which can't be had here. It listens on the URL given as its
// argument, prints the fields of each report that Telemetry.Send posts on one line, and answers
// 200. It stores nothing.
using System;
using System.IO;
using System.Net;

namespace DecrypterComponents
{
    static class Program
    {
        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("Telemetry stand-in listening on " + args[0]);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();

                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                {
                    // The form's fields, as "ransomware=Toy version=1.0.0.0 files=2 bytes=30".
                    string[] fields = reader.ReadToEnd().Split('&');
                    Console.WriteLine(Uri.UnescapeDataString(string.Join(" ", fields).Replace('+', ' ')));
                }

                context.Response.StatusCode = 200;
                context.Response.Close();
            }
        }
    }
}
