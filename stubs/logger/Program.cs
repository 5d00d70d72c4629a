// Stands in for the USB temperature/humidity logger, which this machine lacks: the command line that starts
// LoggerStandIn on a loopback port. The program reaches it with DATALOGGER_DEVICE=127.0.0.1:PORT.
using System;
using System.Globalization;
using System.Threading;

namespace LoggerStub
{
    public static class Program
    {
        private const string Usage =
            "usage: mono logger-standin.exe [--port N] [--main-form] [--id SS1234567] [--type T|H] [--multi] [--external]\n" +
            "  [--vol 300] [--temp 23.5] [--hum 45.0] [--light 0] [--version 1] [--zone QUARTER_HOURS]\n" +
            "  [--clock \"yyyy-MM-dd HH:mm:ss\"] [--pdf-password DIGITS] [--device-password DIGITS]\n" +
            "  [--state 0..4] [--records N] [--alarm] [--faults CFS] [--rtd 50|100|200] [--factory yyyy-MM-dd]\n" +
            "  [--dump FILE]\n" +
            "Listens on 127.0.0.1 (port 0 or none: any free port, printed) until killed.";

        public static int Main(string[] args)
        {
            LoggerStandIn logger;
            int port;
            try
            {
                logger = FromArgs(args, out port);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
            port = logger.Start(port);
            Console.WriteLine("logger stand-in listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>A stand-in set up from command-line options (not yet started).</summary>
        public static LoggerStandIn FromArgs(string[] args, out int port)
        {
            var logger = new LoggerStandIn();
            var inv = CultureInfo.InvariantCulture;
            int records = 0;
            int state = -1;
            bool clockGiven = false;
            port = 0;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                Func<string> next = () =>
                {
                    if (i + 1 >= args.Length)
                    {
                        throw new ArgumentException(a + " needs a value");
                    }
                    return args[++i];
                };
                switch (a)
                {
                    case "--port": port = int.Parse(next(), inv); break;
                    case "--main-form": logger.MainForm = true; break;
                    case "--id": logger.Id = next(); break;
                    case "--type":
                        logger.DeviceType = next().ToUpperInvariant()[0];
                        logger.FactoryType = logger.DeviceType;
                        break;
                    case "--multi": logger.Multi = true; break;
                    case "--external": logger.ExternalSensor = true; break;
                    case "--vol": logger.Vol = ushort.Parse(next(), inv); break;
                    case "--temp": logger.Temp = double.Parse(next(), inv); break;
                    case "--hum": logger.Hum = double.Parse(next(), inv); break;
                    case "--light": logger.Light = ushort.Parse(next(), inv); break;
                    case "--version": logger.Version = byte.Parse(next(), inv); break;
                    case "--zone": logger.Zone = sbyte.Parse(next(), inv); break;
                    case "--clock":
                        logger.SetClock(DateTime.ParseExact(next(), "yyyy-MM-dd HH:mm:ss", inv));
                        clockGiven = true;
                        break;
                    case "--pdf-password": logger.PdfPassword = next(); break;
                    case "--device-password": logger.DevicePassword = next(); break;
                    case "--state": state = int.Parse(next(), inv); break;
                    case "--records": records = int.Parse(next(), inv); break;
                    case "--alarm": logger.Alarm = true; break;
                    case "--faults": logger.Faults = next().ToUpperInvariant(); break;
                    case "--rtd": logger.RtdType = byte.Parse(next(), inv); break;
                    case "--factory": logger.FactoryDate = DateTime.ParseExact(next(), "yyyy-MM-dd", inv); break;
                    case "--dump": logger.DumpFile = next(); break;
                    default: throw new ArgumentException("unknown option " + a);
                }
            }
            if (!clockGiven)
            {
                // wall time in the logger's zone
                logger.SetClock(DateTime.UtcNow.AddMinutes(15 * logger.Zone));
            }
            if (state < 0)
            {
                state = (records > 0) ? 4 : 0;
            }
            logger.State = (byte)state;
            logger.Records = (ushort)records;
            if (state == 3 || state == 4)
            {
                // a record of one point a minute, ending now (stopped) or still running
                DateTime now = logger.Clock;
                logger.RecordStart = now.AddMinutes(-records);
                logger.RecordStop = (state == 4) ? now : (DateTime?)null;
            }
            return logger;
        }
    }
}
