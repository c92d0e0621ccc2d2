using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorviMex
{
    public partial class frmMain : Form
    {
        // this is here so that m_sp1 can be added via VisualStudio design tools.
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds received bytes across DataReceived calls, since a reply frame can arrive split
        /// over several events.
        /// </summary>
        private List<byte> m_buff = new List<byte>();
        /// <summary>
        /// Order matters: the button at index n shows bit n of the switch word, so SW1 must be
        /// added first.
        /// </summary>
        private List<Button> m_Buttons = new List<Button>();

        public frmMain()
        {
            InitializeComponent();
            // This is here to get the DataRecieved handler to work.  Adding a serial port via the
            // design tools localizes the instance of the port, and doesn't make the DataReceived
            // visible outside of InitializeComponent.  It is more explicit to instatiate the serial
            // port in the code as well.
            m_sp1 = new System.IO.Ports.SerialPort();
            m_sp1.DataReceived += 
                new System.IO.Ports.SerialDataReceivedEventHandler(m_sp1_DataReceived);
            m_Buttons.Add(btnSW1);
            m_Buttons.Add(btnSW2);
            m_Buttons.Add(btnSW3);
            m_Buttons.Add(btnSW4);
            m_Buttons.Add(btnSW5);
            m_Buttons.Add(btnSW6);
            m_Buttons.Add(btnSW7);
            m_Buttons.Add(btnSW8);
            m_Buttons.Add(btnSW9);
            m_Buttons.Add(btnSW10);
            m_Buttons.Add(btnSW11);
            m_Buttons.Add(btnSW12);
            m_Buttons.Add(btnSW13);
            m_Buttons.Add(btnSW14);
            m_Buttons.Add(btnSW15);
            m_Buttons.Add(btnSW16);
     
        }


        private void m_sp1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The port raises DataReceived on a thread of its own; m_buff and the buttons belong to
            // the form's thread, so the call is handed over to it.
            if (InvokeRequired)
            {
                BeginInvoke(new System.IO.Ports.SerialDataReceivedEventHandler(m_sp1_DataReceived), sender, e);
                return;
            }
            // A call handed over just before Close runs after it, on the closed port.
            int iBytes = m_sp1.IsOpen ? m_sp1.BytesToRead : 0;

            if (0 != iBytes)
            {
                byte[] data = new byte[iBytes];
                m_sp1.Read(data, 0, iBytes);

                // copy the data over to the m_buff.
                foreach (byte b in data)
                {
                    m_buff.Add(b);
                }
            }

            // check to make sure that the m_buff starts with a '2', also known as STX, or Start of
            // Text, to make it easier to identify when a transaction has started.  
            // TYPE 0x02 SW1   SW2   SW3   SW4   CRC   ETX 0x03
            while (true)
            {
                // Drops leading bytes until the buffer starts with STX (2); an empty buffer ends
                // the loop and waits for more data.
                if ((m_buff.Count <= 0) || (2 == m_buff[0]))
                {
                    break;
                }
                m_buff.RemoveAt(0);
            }

            // do we have enough to bother to try to parse ?
            if (8 <= m_buff.Count)
            {
                // This doesn't always work, and sometimes there is <STX> somehow in the middle
                // of packets being parsed.  Or other such weirdness.  I don't fix the byte streaming
                // algorithm because it works, logically, and its not the right thing for this app to
                // do anyway. 
                bool good = true;

                // make sure that it is sane enough to look at as a packet
                if (2 != m_buff[0]) good = false; // STX
                // An 8-byte frame runs from STX at index 0 to ETX at index 7.
                if (3 != m_buff[7]) good = false; // ETX

                // Only one frame is decoded per event; any further buffered bytes wait for the
                // next DataReceived.
                if (good)
                {
                    // extract the switches, and re-arrange the bits so that the SW1=0x01, SW2=x02, etc
                    ushort tmp;

                    // Byte 2 becomes the high byte and byte 3 the low byte, e.g. 0x80 and 0x01
                    // give 0x8001, so SW1 is bit 0 of byte 3 and SW16 is bit 7 of byte 2.
                    tmp = (ushort)(Convert.ToUInt16(m_buff[2]) << 8);
                    tmp = (ushort)(tmp + Convert.ToUInt16(m_buff[3]));

                    // tmp contains the values for SW1..sw16 from bit 0 to bit 15
                    foreach (Button b in m_Buttons)
                    {
                        // A set bit shows the normal colour and a clear bit shows red, e.g. 0xFFFE
                        // turns only SW1 red.
                        if (1 == (tmp % 2)) b.BackColor = System.Drawing.SystemColors.Control;
                        else b.BackColor = System.Drawing.Color.Red;
                        tmp >>= 1;
                    }

                    // clear the buffer of the data that we used.
                    m_buff.RemoveRange(0, 7);
                }
                else
                {
                    // this is a last resort.  This keeps the sw displays refreshing presuming
                    // that there is some huge intermittent problem with the serial byte stream.
                    m_buff.Clear();
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                m_sp1.PortName = txbComNum.Text;
                // Convert.ToInt32 throws if the text is not a whole number.
                m_sp1.BaudRate = Convert.ToInt32(txbBaud.Text);
                // The port must be open before the timer starts, since each tick writes to it.
                m_sp1.Open();
            }
            catch (Exception ex)
            {
                // A bad BAUD, or a busy or absent port, leaves Open enabled to try again.
                MessageBox.Show(ex.Message);
                return;
            }
            btnOpen.Enabled = false;
            tmr50mS.Enabled = true;
            tmr50mS.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The timer is stopped first so no tick writes to the closed port.
            tmr50mS.Stop();
            m_sp1.Close();
            btnOpen.Enabled = true;
        }


        // this sends a request frame, starting with 0x02 or STX, to request a frame from the micro. The
        // response is <STX> <TYPE==0x02> <SW1> <SW2> <SW3> <SW4> <CRC> <ETX>
        private void TmrRequest(object sender, EventArgs e)
        {
            // Only the first i bytes are sent, which is 8 here.
            byte[] tmp = new byte[100];
            int i = 0;

            tmp[i++] = 2;       // STX
            tmp[i++] = 0x10;    // TYPE
            tmp[i++] = 0;       // placeholders.
            tmp[i++] = 0;
            tmp[i++] = 0;
            tmp[i++] = 0; 
            tmp[i++] = 0xCC;    // CRC
            tmp[i++] = 3;       // ETX

            m_sp1.Write(tmp, 0, i);

            // Mono never raises DataReceived, so there each tick hands on what has arrived.
            if (null != Type.GetType("Mono.Runtime")) m_sp1_DataReceived(m_sp1, null);
        }
    }
}
