using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevelopmentDesktop;

namespace DevelopmentDesktop.Tests
{
    /// <summary>
    /// Starts the program's protocol against the stand-in board and drives its forms as a user would.
    /// </summary>
    internal static class Harness
    {
        // Mono, not user-interactive here, answers an exception in the message loop (such as libgdiplus's
        // occasional paint error in Region.Exclude) with Application.Exit, which closes every window of the
        // test; on a desktop the exception dialog offers Continue. The tests print it and continue.
        static Harness()
        {
            Application.ThreadException += (sender, e) => Console.WriteLine(e.Exception);
        }

        /// <summary>USB start-up as CDevelopmentDesktop.Main does it, with the board carrying sensor <paramref name="sid"/> (null: no board).</summary>
        public static CProtocol.te_SIDCommandResponse Connect(string sid)
        {
            Environment.SetEnvironmentVariable("DD_BOARD_SID", sid);
            // Each test starts from the board's own supplies, whatever an earlier test applied.
            Settings()["BOARD_VDD"] = "3300,1";
            Settings()["BOARD_VDDIO"] = "1800,1";
            CDevelopmentDesktop.objCProtocol = new CProtocol();
            return CDevelopmentDesktop.objCProtocol.InitialBoardCommunication(CProtocol.te_CommInterface.E_USB, "COM1");
        }

        /// <summary>Connects, opens the sensor's window through M_InitSensorUI and shows it.</summary>
        public static T Open<T>(string sid) where T : CSensor
        {
            Connect(sid);
            if (!CDevelopmentDesktop.objCProtocol.M_InitSensorUI())
                throw new InvalidOperationException("M_InitSensorUI failed");
            T window = (T)CProtocol.objSensor;
            window.Show();
            Pump(200);
            return window;
        }

        public static void Close(Form window)
        {
            window.Close();
            window.Dispose();
            CProtocol.objSensor = null;
            Environment.SetEnvironmentVariable("DD_BOARD_SID", null);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static bool PumpUntil(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>A private field of a form (designer fields such as menu items or the export dialog).</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Raises the handler the designer wired to a control event the test can't raise (e.g. TrackBar.Scroll).</summary>
        public static void Raise(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>Runs <paramref name="inspect"/> on the first open form of type T once it is shown, then closes it (for modal dialogs).</summary>
        public static void WhenShown<T>(Action<T> inspect) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        inspect((T)f);
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
        }

        private static Dictionary<string, string> Settings()
        {
            Type board = typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
            return (Dictionary<string, string>)board.GetField("settings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>What the stand-in board stored for a SET command (e.g. "BMA140_MODE").</summary>
        public static string BoardSetting(string key)
        {
            Dictionary<string, string> settings = Settings();
            lock (settings)
            {
                string value;
                return settings.TryGetValue(key, out value) ? value : null;
            }
        }
    }
}
