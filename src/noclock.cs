/*
 * Shows a clock form with hours, the tens and ones digits of the minute, the date and a month
 * name, and animates each minute change by sliding digit labels upward. Delay_Timer drives all of
 * it. Initialize_Time reads the system clock, fills the labels and aligns the first tick to the
 * next 5-second boundary. After that, each tick either advances the minute, steps the animation a
 * quarter, or checks drift through Check_Time. These methods share Now_Sequence, the index of the
 * minute's twelve 5-second slots.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace noclock {
    public partial class noclock : Form {
        /// <summary>
        /// Indexed by month minus one.
        /// </summary>
        private static string[] Month_Name = 
             {"睦月", "如月", "弥生", "卯月", "皐月", "水無月",
                "文月", "葉月", "長月", "神無月", "霜月", "師走"};
        // 現時刻の遅速の最大値 (秒)
        private static TimeSpan Max_Sec = new TimeSpan(0, 0, 5);

        /// <summary>
        /// Slot the next tick handles, kept in 0..11; slot 0 advances the minute and slots 3, 6 and
        /// 9 start a new quarter.
        /// </summary>
        private short Now_Sequence;
        private short Time_Hour;
        private short Time_Ten;
        private short Time_One;
        /// <summary>
        /// Resting Top of the minute digits, captured in Load before any label moves.
        /// </summary>
        private int Default_Top;

        public noclock() {
            InitializeComponent();
        }

        private void noclock_KeyDown(object sender,
            System.Windows.Forms.KeyEventArgs e) {
            this.Refresh();
        }
        private void noclock_Load(object sender, EventArgs e) {
            // 本体時計用文字列をセット
            Default_Top = First_Label.Top;
            // Places Ten_Second_Label half a label height down, so it sits directly beneath
            // Ten_Label once Change_Quarter lifts Ten_Label by half; with Default_Top 7 and height
            // 65 this gives 39.
            Ten_Second_Label.Top = Default_Top +
                Ten_Label.Height * 2 / 4;
            // 時刻の初期化
            Initialize_Time();
        }

        private void noclock_Deactivate(object sender, EventArgs e) {
        }
        private void menuEnd_Click(object sender, System.EventArgs e) {
            Application.Exit();
        }

        private void noclock_Paint(object sender, PaintEventArgs e) {
            // A form taller than wide is treated as portrait; the panels move only when
            // Top_Panel's visibility disagrees with the orientation, so repeated paints change
            // nothing.
            if (this.Size.Height > this.Size.Width) {
                if (Screen.PrimaryScreen.WorkingArea.Width >
                    Screen.PrimaryScreen.WorkingArea.Height) {
                    int ysub = 
                        Screen.PrimaryScreen.WorkingArea.Width - this.Height;
                    this.Height = this.Width - ysub;
                    this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                } else {
                    if (!Top_Panel.Visible) {
                        Top_Panel.Visible = true;
                        Middle_Panel.Left = Top_Panel.Left;
                        Bottom_Panel.Left = Top_Panel.Left;
                        Middle_Panel.Top = Top_Panel.Top +
                            Top_Panel.Height + 4;
                        Bottom_Panel.Top = Middle_Panel.Top +
                            Middle_Panel.Height + 4;
                    }
                }
            } else {
                // In landscape, hides the month panel and centers the other two panels around the
                // vertical midpoint with a 4-pixel gap.
                if (Top_Panel.Visible) {
                    Top_Panel.Visible = false;
                    Middle_Panel.Left = (this.Width - Middle_Panel.Width) / 2;
                    Bottom_Panel.Left = Middle_Panel.Left;
                    Middle_Panel.Top = (this.Height) / 2 -
                        Middle_Panel.Height - 2;
                    Bottom_Panel.Top = (this.Height) / 2 + 2;
                }
            }
        }

        private void Delay_Timer_Tick(object sender, EventArgs e) {
            // Every slot other than 0, 3, 6 and 9 goes to Check_Time, which advances Now_Sequence
            // and sets its own interval, so the quarter step below is skipped.
            switch (Now_Sequence) {
                case 0:
                    Update_Time();
                    break;
                case 3:
                case 6:
                case 9:
                    break;
                default:
                    Check_Time();
                    return;
            }
            Now_Sequence++;
            Delay_Timer.Interval = 5000;
            Change_Quarter();
        }
        private void Update_Time() {
            System.DateTime now = System.DateTime.Now;

            // Carries ripple from ones (at 10) to tens (at 6) to hours (at 24); the date labels
            // are rebuilt only on the midnight wrap.
            Time_One++;
            if (Time_One == 10) {
                Time_One = 0;
                Time_Ten++;
                if (Time_Ten == 6) {
                    Time_Ten = 0;
                    Time_Hour++;
                    if (Time_Hour == 24) {
                        Time_Hour = 0;
                        string str =
                            String.Format("{0}", now.DayOfWeek);
                        Calendar_Label.Text = now.ToString("yyyy.MM.dd ") +
                            str.Remove(3, str.Length - 3).ToUpper();
                        Month_Label.Text = Month_Name[now.Month - 1];
                    }
                    Hour_Label.Text = String.Format("{0:00}", Time_Hour);
                }
                Ten_Label.Text = Convert.ToString(Time_Ten);
                if (Time_Ten == 5) {
                    Ten_Second_Label.Text = "0";
                } else {
                    Ten_Second_Label.Text =
                        Convert.ToString(Time_Ten + 1);
                }
            }
            First_Label.Text = Convert.ToString(Time_One);
            // The incoming digit waits hidden below First_Label until Change_Quarter shows it from
            // slot 3.
            Second_Label.Visible = false;
            if (Time_One == 9) {
                Second_Label.Text = "0";
            } else {
                Second_Label.Text = Convert.ToString(Time_One + 1);
            }
        }

        /// <summary>
        /// Builds the time the display should show now; for example, hour 9, digits 4 and 7 at slot
        /// 2 give 09:47:10.
        /// </summary>
        private void Check_Time() {
            System.DateTime display_time;
            System.DateTime now_time;

            // 表示時刻
            display_time = DateTime.Parse(
                String.Format("{0:00}", Time_Hour) + ":" +
                Convert.ToString(Time_Ten) +
                Convert.ToString(Time_One) + ":" +
                String.Format("{0:00}", 5 * Now_Sequence));
            Now_Sequence++;
            if (Now_Sequence == 12) {
                Now_Sequence = 0;
            }


            // 内蔵時計表示時刻
            now_time = System.DateTime.Now;

            // A gap beyond Max_Sec in either direction resynchronises everything through
            // Initialize_Time.
            if (now_time < display_time) {
                // 内蔵時計表示時刻が表示時刻よりも遅い
                if (display_time - now_time >
                        Max_Sec) {
                    // 最大差以上の遅れが生じた時
                    Initialize_Time();
                } else {
                    // The clock is behind the display, so this waits for the boundary after next:
                    // at 09:47:08.300 it is 10000 - 3000 - 300 = 6700 ms, landing on :15.
                    Delay_Timer.Interval = 10000 - now_time.Second % 5 * 1000 -
                        now_time.Millisecond;
                }
            } else {
                // 内蔵時計表示時刻が表示時刻よりも速い
                if (now_time - display_time >
                    Max_Sec) {
                    // 最大差以上の進みが生じた時
                    Initialize_Time();
                } else {
                    // The clock is at or ahead of the display, so this waits for the next
                    // boundary: at 09:47:11.200 it is 5000 - 1000 - 200 = 3800 ms.
                    Delay_Timer.Interval = 5000 - now_time.Second % 5 * 1000 -
                        now_time.Millisecond;
                }
            }
        }

        private void Initialize_Time() {
            // The timer is stopped while the interval changes, so the first tick lands on the
            // coming 5-second boundary; at 14:37:23.400 that is 1600 ms away.
            Delay_Timer.Enabled = false;
            DateTime now = DateTime.Now;
            Delay_Timer.Interval =
                5000 - now.Second % 5 * 1000 - now.Millisecond;
            Delay_Timer.Enabled = true;
            // The first tick handles the slot after the current one: second 23 gives slot 5, and
            // seconds 55 to 59 give 12, which wraps to 0 so that tick advances the minute.
            Now_Sequence = (short)(now.Second / 5 + 1);
            if (Now_Sequence == 12) {
                Now_Sequence = 0;
            }

            Time_One = (short)(now.Minute % 10);
            Time_Ten = (short)((now.Minute - Time_One) / 10);
            Time_Hour = (short)(now.Hour);

            Month_Label.Text = Month_Name[now.Month - 1];
            Hour_Label.Text = String.Format("{0:00}", Time_Hour);
            Ten_Label.Text =
                Convert.ToString(Time_Ten);
            First_Label.Text = Convert.ToString(Time_One);
            String week_str =
                String.Format("{0}", now.DayOfWeek);
            Calendar_Label.Text = now.ToString("yyyy.MM.dd ") +
                week_str.Remove(3, week_str.Length - 3).ToUpper();
            if (Time_One == 9) {
                Second_Label.Text = "0";
            } else {
                Second_Label.Text = Convert.ToString(Time_One + 1);
            }
            if (Time_Ten == 5) {
                Ten_Second_Label.Text = "0";
            } else {
                Ten_Second_Label.Text =
                    Convert.ToString(Time_Ten + 1);
            }
            Change_Quarter();
        }


        /// <summary>
        /// Lifts First_Label a quarter of its height every 15 seconds, with Second_Label kept
        /// directly below it; at height 65 the offsets are 0, 16, 32 and 48.
        /// </summary>
        private void Change_Quarter() {
            if (Now_Sequence < 3) {
                Second_Label.Visible = false;
                First_Label.Top = Default_Top;
                // The tens digit returns to rest only after the ones digit has wrapped to 0.
                if (Time_One == 0) {
                    Ten_Label.Top = Default_Top;
                    Ten_Second_Label.Visible = false;
                }
            } else if (Now_Sequence < 6) {
                Second_Label.Visible = true;
                First_Label.Top = Default_Top - First_Label.Height / 4;
            } else if (Now_Sequence < 9) {
                Second_Label.Visible = true;
                First_Label.Top = Default_Top - First_Label.Height * 2 / 4;
            } else {
                Second_Label.Visible = true;
                First_Label.Top = Default_Top - First_Label.Height * 3 / 4;
                // Before a tens carry, Ten_Label rises by half and Ten_Second_Label appears
                // beneath it.
                if (Time_One == 9) {
                    Ten_Label.Top = Default_Top - Ten_Label.Height * 2 / 4;
                    Ten_Second_Label.Visible = true;
                }
            }
            Second_Label.Top = First_Label.Top + First_Label.Height;
        }
    }

}
