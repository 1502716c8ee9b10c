/*
 * Shows a countdown panel that, once started, shuts down, sleeps or restarts the PC according to
 * the stored PC action setting (1 shutdown, 2 sleep, 3 restart). Start only acts when
 * Globals.IsPRO is set: it resets the progress bar, pops a toast, sets the message, starts a
 * one-second timer and shows the control. Each tick advances the bar, and when it fills the timer
 * stops and the setting is read again, so a change made during the countdown decides which command
 * runs. Cancelling stops the timer and hides the panel before that point.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Toolkit.Uwp.Notifications;
using AVC.Data;

namespace AVC.UserControls
{
    public sealed partial class ShutdownUC : UserControl
    {
        DispatcherTimer _timer = new();

        /// <summary>
        /// Countdown length in seconds; each tick's progress step is derived from it.
        /// </summary>
        int _countdownTime = 10;
        string shutdownCmd = "shutdown /s /t 0 /f";
        string restartCmd = "shutdown /r /t 0 /f";
        string sleepCmd = "rundll32.exe powrprof.dll, SetSuspendState Sleep";

        public ShutdownUC()
        {
            InitializeComponent();
            // Stays hidden until Start shows it for a configured action.
            Visibility = Visibility.Collapsed;

            _timer.Interval = TimeSpan.FromSeconds(1);
            _timer.Tick += _timer_Tick;
        }

        private void _timer_Tick(object sender, object e)
        {
            try
            {
                // Adds one tick's share of the bar; for a Maximum of 100, each one-second tick
                // adds 100 * 1 / 10 = 10, so the bar fills after ten ticks.
                PR.Value += PR.Maximum * _timer.Interval.TotalSeconds / _countdownTime;

                if (PR.Value >= PR.Maximum)
                {
                    _timer.Stop();

                    // Values other than 1 to 3 run no command, leaving the full bar on screen with
                    // the timer stopped.
                    switch ((int)Settings.GetValue(Settings.PCActionKey))
                    {
                        case 1: // shutdown
                            InvokeCmd(shutdownCmd);
                            break;
                        case 2: // sleep
                            InvokeCmd(sleepCmd);
                            break;
                        case 3: // restart
                            InvokeCmd(restartCmd);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The bar keeps its current value here; the next Start resets it to zero.
        /// </summary>
        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            _timer.Stop();
            Visibility = Visibility.Collapsed;
        }

        public void Start()
        {
            try
            {
                if (Globals.IsPRO)
                {
                    PR.Value = 0;

                    // A value of 0 hides the panel and stops any running countdown; other values
                    // outside 1 to 3 skip the toast and message but still start a countdown that
                    // ends without a command.
                    int act = (int)Settings.GetValue(Settings.PCActionKey);

                    switch (act)
                    {
                        case 1: // shutdown
                            PopToast("Your PC will shutdown soon.");
                            ShutdownTB.Text = "Your PC will shutdown soon.";
                            break;
                        case 2: // sleep
                            PopToast("Your PC will sleep soon.");
                            ShutdownTB.Text = "Your PC will sleep soon.";
                            break;
                        case 3: // restart
                            PopToast("Your PC will restart soon.");
                            ShutdownTB.Text = "Your PC will restart soon.";
                            break;
                        default:
                            break;
                    }

                    if (act == 0)
                    {
                        Visibility = Visibility.Collapsed;
                        _timer.Stop();
                        return;
                    }

                    _timer.Start();
                    Visibility = Visibility.Visible;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs cmd.exe with no window and all three streams redirected, and blocks until cmd
        /// exits; it is called from the timer tick, so the UI thread waits for the command.
        /// </summary>
        private void InvokeCmd(string cmd)
        {
            using (Process process = new Process())
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = false;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.CreateNoWindow = true;

                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardError = true;

                startInfo.WorkingDirectory = "C:\\";
                startInfo.FileName = Path.Combine(Environment.SystemDirectory, "cmd.exe");

                startInfo.RedirectStandardInput = true;

                process.StartInfo = startInfo;

                process.Start();
                // Reading both output streams asynchronously drains the pipes so cmd cannot stall
                // on a full buffer; no handlers are attached here, so the lines are discarded.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();

                // The command is typed into cmd's standard input instead of being passed as
                // arguments; closing the input then lets cmd exit once the command has run.
                process.StandardInput.WriteLine(cmd);
                process.StandardInput.Close();
                process.WaitForExit();
            }
        }

        private void PopToast(string msg)
        {
            var toast = new ToastContentBuilder();
            // The Reminder scenario makes the toast stay on screen until the user dismisses it.
            toast.SetToastScenario(ToastScenario.Reminder);
            toast.AddText(msg);
            toast.Show();
        }
    }
}
