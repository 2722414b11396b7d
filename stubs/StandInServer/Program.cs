// Stand-in server program for the outside servers that Online Radio Tuner talks to and that can't
// be had here. It listens on 127.0.0.1 only, on the port given to it, and each part answers its
// own paths. Usage: mono StandInServer.exe PORT [name=value ...]; each part reads the options it
// names (files given to it).
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace StandInServer
{
    /// <summary>One part of the server: answers a request, or returns false when it isn't its own.</summary>
    internal interface IPart
    {
        bool Handle(HttpListenerContext context);
    }

    internal static class Program
    {
        private static readonly List<IPart> Parts = new List<IPart>();

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: StandInServer.exe PORT [name=value ...]");
                return 2;
            }
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                int eq = args[i].IndexOf('=');
                if (eq > 0)
                {
                    options[args[i].Substring(0, eq)] = args[i].Substring(eq + 1);
                }
            }
            // Parts: each is added here with the options it reads.
            if (options.ContainsKey("audio")) Parts.Add(new RadioPart(options));
            if (options.ContainsKey("catalogue")) Parts.Add(new AlbumArtPart(options["catalogue"]));
            Parts.Add(new UpdatePart(options));
            Parts.Add(new LicensePart());

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(Serve, context);
            }
        }

        private static void Serve(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            try
            {
                foreach (IPart part in Parts)
                {
                    if (part.Handle(context))
                    {
                        return;
                    }
                }
                context.Response.StatusCode = 404;
                context.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(context.Request.Url + ": " + ex.Message);
                try { context.Response.Abort(); } catch (Exception) { }
            }
        }
    }
}
