/*
 * Runs the main form against a pseudo-terminal and checks the serial traffic and switch colours.
 * Each test gets its own board and form, with the form's port opened on the board's slave path at
 * 57600 baud. A test writes reply frames to the master, then pumps the message loop until the red
 * buttons match what it expects. Dispose closes the form's port before it closes the
 * pseudo-terminal.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorviMex.Tests
{
    public sealed class SwitchDisplayTests : IDisposable
    {
        /// <summary>
        /// The exact eight-byte request frame the form must send once its port is open.
        /// </summary>
        static readonly byte[] Request = { 2, 0x10, 0, 0, 0, 0, 0xCC, 3 };

        readonly PtyBoard board = new PtyBoard();
        readonly frmMain form = new frmMain();

        public SwitchDisplayTests()
        {
            form.Show();
            form.Controls["txbComNum"].Text = board.Path;
            form.Controls["txbBaud"].Text = "57600";
            ((Button)form.Controls["btnOpen"]).PerformClick();
        }

        public void Dispose()
        {
            // A disabled Open button means the port is still open, so the test closes it before
            // the form and the board go away.
            if (!form.Controls["btnOpen"].Enabled) ((Button)form.Controls["btnClose"]).PerformClick();
            form.Dispose();
            board.Dispose();
        }

        static byte[] Reply(ushort word, byte etx = 3)
        {
            // The word goes out high byte first, and a cleared bit marks a pressed switch, with
            // bit n-1 for SWn. For example, 0xFFDE has bits 0 and 5 clear, so SW1 and SW6 show
            // red.
            return new byte[] { 2, 2, (byte)(word >> 8), (byte)word, 0, 0, 0xCC, etx };
        }

        /// <summary>Lets the form's timer tick until done() holds or the time is up.</summary>
        static void Pump(int ms, Func<bool> done = null)
        {
            var watch = Stopwatch.StartNew();
            // The loop stops at the timeout or as soon as done() holds. DoEvents lets the form's
            // timer and any marshalled updates run.
            while (watch.ElapsedMilliseconds < ms && !(done != null && done()))
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>The numbers of the switches shown red, SW1 first.</summary>
        string Red()
        {
            // Gives, for example, "1 6", or an empty string when no switch is red.
            return string.Join(" ", Enumerable.Range(1, 16)
                .Where(n => form.Controls["btnSW" + n].BackColor == Color.Red));
        }

        void Show(ushort word, string red)
        {
            board.Write(Reply(word));
            Pump(2000, () => Red() == red);
            Assert.Equal(red, Red());
        }

        [Fact]
        public void OpenSendsRequestsAndShowsPressedSwitchesRed()
        {
            var sent = new List<byte>();
            // Read only returns new bytes, so they are added up across passes until a whole
            // request has arrived.
            Pump(2000, () => { sent.AddRange(board.Read()); return sent.Count >= 8; });
            Assert.Equal(Request, sent.Take(8));

            Show(0xFFDE, "1 6");
            Assert.All(Enumerable.Range(1, 16).Where(n => n != 1 && n != 6),
                n => Assert.Equal(SystemColors.Control, form.Controls["btnSW" + n].BackColor));
            Show(0xFFFF, "");

            // Where the port raises DataReceived on a thread of its own, the buttons still change
            // on the form's thread.
            var threads = new HashSet<int>();
            form.Controls["btnSW2"].BackColorChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            board.Write(Reply(0xFFFD));
            Thread.Sleep(100);
            // Reflection gets the private port and raises its DataReceived from a new thread, as
            // the port itself would.
            var port = typeof(frmMain).GetField("m_sp1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            var raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            Exception error = null;
            var portThread = new Thread(() => { try { raise.Invoke(port, new object[] { null }); } catch (Exception x) { error = x; } });
            portThread.Start();
            portThread.Join();
            Assert.Null(error);
            Pump(2000, () => Red() == "2");
            Assert.Equal("2", Red());
            // The colour must only ever change on the test's own thread, which is the form's
            // thread.
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads);
        }

        [Fact]
        public void CloseStopsTheRequests()
        {
            Pump(500);
            Assert.NotEmpty(board.Read());
            ((Button)form.Controls["btnClose"]).PerformClick();
            Assert.True(form.Controls["btnOpen"].Enabled);
            // This read clears out bytes sent before the close, so the later read only sees what
            // came after it.
            board.Read();
            Pump(300);
            Assert.Empty(board.Read());
        }

        [Fact]
        public void FrameRules()
        {
            // A frame whose eighth byte is not ETX is dropped and changes no colour.
            board.Write(Reply(0xFFFE, 4));
            Pump(300);
            Assert.Equal("", Red());

            // Bytes before STX are skipped, and a reply in two pieces is put together.
            var reply = Reply(0x7FFF);
            // 0x55 and 3 come before STX and must be skipped. A frame cut off after three bytes
            // must not change any colour yet.
            board.Write(0x55, 3, reply[0], reply[1], reply[2]);
            Pump(300);
            Assert.Equal("", Red());
            board.Write(reply.Skip(3).ToArray());
            Pump(2000, () => Red() == "16");
            Assert.Equal("16", Red());
        }
    }
}
