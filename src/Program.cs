using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace blacknotepad
{
    static class Program
    {
        /// <summary>
        /// The file named on the command line; Form1 opens it through timer1_Tick and then clears it.
        /// </summary>
        public static string filePath = "";

        /// <summary>
        /// With singleInstance on, the running window listens here on this machine's loopback
        /// address; a second start hands its file path over and exits.
        /// </summary>
        private const int singleInstancePort = 47631;

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                filePath = Path.GetFullPath(args[0]);
            }

            TcpListener listener = null;
            if (Properties.Settings.Default.singleInstance)
            {
                listener = new TcpListener(IPAddress.Loopback, singleInstancePort);
                try
                {
                    listener.Start();
                }
                catch (SocketException)
                {
                    // The port is taken: another window runs and opens the file instead.
                    if (handToRunningInstance(filePath))
                    {
                        return;
                    }
                    listener = null;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            if (listener != null)
            {
                new Thread(() => listen(listener, form)) { IsBackground = true }.Start();
            }
            Application.Run(form);
        }

        private static bool handToRunningInstance(string path)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, singleInstancePort);
                    using (StreamWriter writer = new StreamWriter(client.GetStream()))
                    {
                        writer.WriteLine(path);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static void listen(TcpListener listener, Form1 form)
        {
            while (true)
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    {
                        string path = reader.ReadLine() ?? "";
                        form.BeginInvoke((Action)(() => form.openFromOtherInstance(path)));
                    }
                }
                catch
                {
                }
            }
        }
    }
}
