/*
 * Drives a clock form through reflection. Each test builds and shows the form, writes its private
 * time fields, calls its private handlers directly, and checks label text, label positions, panel
 * visibility and timer state. Set_Time seeds the hour, both minute digits and a step counter
 * before a tick. Steady_Now keeps comparisons with the system clock away from a minute boundary.
 * Handlers run synchronously on the test thread, except in the quit test, which runs its own
 * message loop on a second thread.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace noclock.Tests {
    // 各テストは Program.Main と同じくフォームを作り、フォーム自身のハンドラを呼ぶ
    public class NoclockTests {
        /// <summary>
        /// Expected Month_Label text, indexed by DateTime.Month - 1, so January reads index 0.
        /// </summary>
        private static string[] Month_Name =
             {"睦月", "如月", "弥生", "卯月", "皐月", "水無月",
                "文月", "葉月", "長月", "神無月", "霜月", "師走"};

        private static global::noclock.noclock Show_Form() {
            global::noclock.noclock form = new global::noclock.noclock();
            form.Show();
            return form;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelled field fails here with
        /// NullReferenceException rather than with an assertion.
        /// </summary>
        private static object Get(object form, string name) {
            return form.GetType().GetField(name,
                BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Set(object form, string name, short value) {
            form.GetType().GetField(name,
                BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        /// <summary>
        /// Handlers take (sender, EventArgs), so callers pass both. Exceptions thrown inside the
        /// handler surface wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object form, string name, params object[] args) {
            form.GetType().GetMethod(name,
                BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static Control Label(object form, string name) {
            return (Control)Get(form, name);
        }

        /// <summary>
        /// Splits the minute into digits, so minute 39 stores Time_Ten 3 and Time_One 9. The
        /// sequence value is stored unchanged in Now_Sequence.
        /// </summary>
        private static void Set_Time(object form, int hour, int minute, int sequence) {
            Set(form, "Time_Hour", (short)hour);
            Set(form, "Time_Ten", (short)(minute / 10));
            Set(form, "Time_One", (short)(minute % 10));
            Set(form, "Now_Sequence", (short)sequence);
        }

        /// <summary>
        /// The weekday's English name is cut to three letters and upper-cased, so Wednesday becomes
        /// "WED". The dots are literal characters in a DateTime format.
        /// </summary>
        private static string Calendar_Text(DateTime now) {
            return now.ToString("yyyy.MM.dd ") +
                now.DayOfWeek.ToString().Substring(0, 3).ToUpper();
        }

        // 分の切り替わりをまたがないよう待つ
        private static DateTime Steady_Now() {
            // Sleeps in half-second steps through seconds 57 to 59, so a caller that reads the
            // clock and then checks the form has a few seconds before the minute changes.
            while (DateTime.Now.Second >= 57) {
                System.Threading.Thread.Sleep(500);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// The hour is shown as two digits, and the minute is split across two labels, so 07:42
        /// expects "07", "4" and "2".
        /// </summary>
        private static void Assert_Shows_Clock(object form, DateTime now) {
            Assert.Equal(now.ToString("HH"), Label(form, "Hour_Label").Text);
            Assert.Equal(now.ToString("mm").Substring(0, 1), Label(form, "Ten_Label").Text);
            Assert.Equal(now.ToString("mm").Substring(1), Label(form, "First_Label").Text);
        }

        [Fact]
        public void Start_Shows_System_Clock() {
            DateTime now = Steady_Now();
            using (global::noclock.noclock form = Show_Form()) {
                Assert_Shows_Clock(form, now);
                Assert.Equal(Month_Name[now.Month - 1], Label(form, "Month_Label").Text);
                Assert.Equal(Calendar_Text(now), Label(form, "Calendar_Label").Text);
                // Second_Label is expected to hold the ones digit of the next minute: at minute
                // 59, (59 + 1) % 10 gives "0".
                Assert.Equal(Convert.ToString((now.Minute + 1) % 10),
                    Label(form, "Second_Label").Text);
                Assert.True(((Timer)Get(form, "Delay_Timer")).Enabled);
            }
        }

        [Fact]
        public void Minute_Advance_Carries_Into_Next_Day() {
            using (global::noclock.noclock form = Show_Form()) {
                // The labels are blanked first, so the checks below pass only if the tick rewrote
                // them.
                Label(form, "Calendar_Label").Text = "";
                Label(form, "Month_Label").Text = "";
                // From 23:59 at step 0, one tick must carry the minute over to 00:00, and both
                // rolling labels must show "1".
                Set_Time(form, 23, 59, 0);
                Call(form, "Delay_Timer_Tick", form, EventArgs.Empty);
                DateTime now = DateTime.Now;
                Assert.Equal("00", Label(form, "Hour_Label").Text);
                Assert.Equal("0", Label(form, "Ten_Label").Text);
                Assert.Equal("0", Label(form, "First_Label").Text);
                Assert.Equal("1", Label(form, "Second_Label").Text);
                Assert.Equal("1", Label(form, "Ten_Second_Label").Text);
                Assert.Equal(Calendar_Text(now), Label(form, "Calendar_Label").Text);
                Assert.Equal(Month_Name[now.Month - 1], Label(form, "Month_Label").Text);
            }
        }

        [Fact]
        public void Rolling_Digit_Rises_And_New_Minute_Puts_It_Back() {
            using (global::noclock.noclock form = Show_Form()) {
                // Default_Top is the resting Top of the digit labels. The offsets below are
                // quarters of a label's height.
                int top = (int)Get(form, "Default_Top");
                Control first = Label(form, "First_Label");
                Control second = Label(form, "Second_Label");
                Control ten = Label(form, "Ten_Label");
                Control ten_second = Label(form, "Ten_Second_Label");

                // At step 3, the ones digit rises a quarter of its height while the tens digit
                // stays put.
                Set_Time(form, 12, 9, 3);
                Call(form, "Delay_Timer_Tick", form, EventArgs.Empty);
                Assert.Equal(top - first.Height / 4, first.Top);
                Assert.True(second.Visible);
                Assert.Equal(top, ten.Top);

                Set_Time(form, 12, 39, 9);
                Call(form, "Delay_Timer_Tick", form, EventArgs.Empty);
                // At step 9 the ones digit is up three quarters. With a height of 40 that is top -
                // 30, and Second_Label sits directly beneath it at top + 10. The tens digit is up
                // by half.
                Assert.Equal(top - first.Height * 3 / 4, first.Top);
                Assert.True(second.Visible);
                Assert.Equal(first.Top + first.Height, second.Top);
                Assert.Equal(top - ten.Height * 2 / 4, ten.Top);
                Assert.True(ten_second.Visible);

                // Step 0 begins a new minute: 39 becomes 40, every label returns to Default_Top,
                // and both rolling labels are hidden.
                Set_Time(form, 12, 39, 0);
                Call(form, "Delay_Timer_Tick", form, EventArgs.Empty);
                Assert.Equal("40", ten.Text + first.Text);
                Assert.Equal(top, first.Top);
                Assert.False(second.Visible);
                Assert.Equal(top, ten.Top);
                Assert.False(ten_second.Visible);
            }
        }

        [Fact]
        public void Keeping_Time_Reads_Clock_Only_When_Off() {
            using (global::noclock.noclock form = Show_Form()) {
                // 表示時刻が時計とずれていれば読み直す
                DateTime now = Steady_Now();
                // An hour one ahead of the system clock makes the shown time disagree, so the tick
                // must read the clock again and rewrite the blanked Hour_Label.
                Set_Time(form, (now.Hour + 1) % 24, now.Minute, 1);
                Label(form, "Hour_Label").Text = "";
                Call(form, "Delay_Timer_Tick", form, EventArgs.Empty);
                Assert_Shows_Clock(form, now);

                // 5 秒以内なら読み直さず、次の 5 秒に合わせる
                now = DateTime.Now;
                // One step per five seconds, so second 37 gives step 7. Steps that are multiples
                // of 3 are moved up by one, so step 6 is seeded as 7.
                int sequence = now.Second / 5;
                if (sequence % 3 == 0) {
                    sequence++;
                }
                Set_Time(form, now.Hour, now.Minute, sequence);
                Label(form, "Hour_Label").Text = "";
                Call(form, "Delay_Timer_Tick", form, EventArgs.Empty);
                // The label is still blank, which shows this tick did not re-read the clock. It
                // only set the timer interval, which must fall between 1 and 10000 ms.
                Assert.Equal("", Label(form, "Hour_Label").Text);
                Assert.InRange(((Timer)Get(form, "Delay_Timer")).Interval, 1, 10000);
            }
        }

        [Fact]
        public void Layout_Follows_Form_Shape() {
            using (global::noclock.noclock form = Show_Form()) {
                Control top_panel = (Control)Get(form, "Top_Panel");
                Control middle_panel = (Control)Get(form, "Middle_Panel");
                Control bottom_panel = (Control)Get(form, "Bottom_Panel");

                // A 320x200 form is wider than tall. The top panel is hidden, the middle panel is
                // centred across, and the bottom panel starts 2 px below half height: 200 / 2 + 2
                // = 102.
                form.Size = new System.Drawing.Size(320, 200);
                Call(form, "noclock_Paint", form, null);
                Assert.False(top_panel.Visible);
                Assert.Equal((form.Width - middle_panel.Width) / 2, middle_panel.Left);
                Assert.Equal(form.Height / 2 + 2, bottom_panel.Top);

                // A 240x300 form is taller than wide. The top panel shows, and the three panels
                // stack on a shared left edge with 4 px gaps.
                form.Size = new System.Drawing.Size(240, 300);
                Call(form, "noclock_Paint", form, null);
                Assert.True(top_panel.Visible);
                Assert.Equal(top_panel.Left, middle_panel.Left);
                Assert.Equal(top_panel.Bottom + 4, middle_panel.Top);
                Assert.Equal(middle_panel.Bottom + 4, bottom_panel.Top);
            }
        }

        [Fact]
        public void Key_Press_Lays_Form_Out_Again() {
            using (global::noclock.noclock form = Show_Form()) {
                form.Size = new System.Drawing.Size(320, 200);
                // Any key will do. The check repeats the landscape rule from the layout test.
                Call(form, "noclock_KeyDown", form, new KeyEventArgs(Keys.A));
                Assert.False(((Control)Get(form, "Top_Panel")).Visible);
            }
        }

        [Fact]
        public void Quit_Menu_Ends_Run() {
            // Application.Run blocks, so the form gets its own thread. Its Shown handler clicks
            // the quit menu, and Join returns true only if the loop ends within 20 seconds.
            System.Threading.Thread run = new System.Threading.Thread(() => {
                global::noclock.noclock form = new global::noclock.noclock();
                form.Shown += (sender, e) =>
                    ((MenuItem)Get(form, "menuEnd")).PerformClick();
                Application.Run(form);
            });
            run.Start();
            Assert.True(run.Join(20000));
        }
    }
}
