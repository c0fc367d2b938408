/*
 * Polls the Windows last-input time once a second with a Windows Forms timer. It raises
 * IdleTimeExpired whenever the idle seconds reach a whole multiple of TimeOut. The timer is
 * stopped at the start of each tick and restarted in finally, so a slow or failing tick never
 * overlaps the next one, and exceptions are only logged.
 */
#region using

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace Wellevel.Framework.Modules.General
{
    public delegate void IdleTimeExpiredEventHandler(object sender, int inactiveSeconds);

    public class IdleTimeManager
    {
        private int _idleTime;
        private int _lastInputTicks;
        private int _previousIdleTime;
        private readonly Timer _timer = new Timer();
        private int _systemUptime = Environment.TickCount;

        public IdleTimeManager(int timeout)
        {
            TimeOut = timeout;
            _timer.Interval = 1000;
            _timer.Tick += timer_Tick;
            _timer.Start();
        }

        public int TimeOut { get; set; }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                _timer.Stop();
                _timer.Interval = 1000;

                _systemUptime = Environment.TickCount;

                var plii = new LASTINPUTINFO();
                // GetLastInputInfo requires CbSize to hold the struct size before the call.
                plii.CbSize = (uint) Marshal.SizeOf(plii);
                plii.DwTime = 0;

                if (GetLastInputInfo(ref plii))
                {
                    _lastInputTicks = (int) plii.DwTime;
                    // Both values are milliseconds since system start, so 125000 - 5000 gives 120
                    // idle seconds.
                    _idleTime = (_systemUptime - _lastInputTicks)/1000;
                }

                // A TimeOut of zero throws DivideByZeroException here, and the catch only logs it.
                var checkValue = _idleTime/TimeOut - _previousIdleTime/TimeOut;
                _previousIdleTime = _idleTime;

                // With TimeOut 60, the event fires once on the tick where the idle seconds reach or
                // pass 60, 120, 180 and so on, not on every tick past the timeout.
                if (_idleTime >= TimeOut && checkValue > 0)
                    if (IdleTimeExpired != null)
                        IdleTimeExpired(this, _idleTime);
            }
            catch (Exception ex)
            {
                Wellevel.Logging.LogHandler.Instance.LogErrorOld(Logging.Enums.LogTypeEnum.Error, ex, "BC Framework -> IdleTimeManager", false);
            }
            finally
            {
                _timer.Start();
            }
        }

        public event IdleTimeExpiredEventHandler IdleTimeExpired;

        internal struct LASTINPUTINFO
        {
            public uint CbSize;
            public uint DwTime;
        }
    }
}
