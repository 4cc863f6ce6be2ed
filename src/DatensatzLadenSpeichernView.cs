/*
 * Loads a parameter dataset from an XML file into the first connected device, or reads all of that
 * device's parameters and saves them to a file, showing progress in a hidden-until-used panel.
 * Loading runs the per-parameter writes on a BackgroundWorker while the UI thread waits in a
 * message-pumping loop; the worker and UI share SaveLoadFilename, OfflineDevice and LoadError.
 * After a successful load the code writes parameters 4 and 28 on the device, drops it and raises
 * OnKillConnenction; saving runs synchronously and raises OnSettingsSaved. On any failure
 * TransferFailed restarts cyclic communication and shows the error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HERMES.Interface;

namespace QuadeRo
{
    public partial class DatensatzLadenSpeichernView : UserControl
    {
        /// <summary>
        /// Plain delegate fields rather than events; the owner assigns them. Most are invoked
        /// without a null check, so they must be set before either button is pressed.
        /// </summary>
        public EventHandler OnDisplayOkButton;
        public EventHandler OnUpdateInbetriebnahmeInfos;

        public EventHandler OnStopCyclicCommunication;
        public EventHandler OnRestartCyclicCommunication;

        public EventHandler OnSettingsSaved;
        public EventHandler OnKillConnenction;

        /// <summary>
        /// Both must be set before a transfer; every device access goes through Ifc.Devices[0], so
        /// at least one device must be connected.
        /// </summary>
        public HERMESParaInterface Ifc;
        public Konfiguration Konfig;

        /// <summary>
        /// Filled on the worker thread from the selected file and read only there.
        /// </summary>
        private Device OfflineDevice;
        // Fehler des letzten Einspielens, null wenn es gelang
        private Exception LoadError;

        /// <summary>
        /// The two buttons are added at runtime to the middle column, rows 1 and 2, and all
        /// progress widgets start hidden; ResetView returns the control to this idle state.
        /// </summary>
        public DatensatzLadenSpeichernView()
        {
            InitializeComponent();

            GB_Abschluss_1.ForeColor = Color.White;

            TLP_Datensatzhandling.Controls.Add(BTN_DatensatzLaden, 1, 1);
            TLP_Datensatzhandling.Controls.Add(BTN_DatensatzSpeichern, 1, 2);

            BTN_DatensatzLaden.ButtonSelectText("Datensatz einspielen");
            BTN_DatensatzSpeichern.ButtonSelectText("Datensatz auslesen");

            BTN_DatensatzLaden.ButtonPressed += this.BTN_DatensatzLadenPressed;
            BTN_DatensatzSpeichern.ButtonPressed += this.BTN_DatensatzSpeichernPressed;

            BTN_DatensatzLaden.BTN.ForeColor = SystemColors.WindowText;
            BTN_DatensatzSpeichern.BTN.ForeColor = SystemColors.WindowText;

            // ReportProgress throws unless WorkerReportsProgress is true, so that setting is
            // required for the ProgressChanged wiring to work.
            MyBGW.DoWork += new DoWorkEventHandler(MyBGW_DoWork);
            MyBGW.WorkerReportsProgress = true;
            MyBGW.ProgressChanged += new ProgressChangedEventHandler(MyBGW_ProgressChanged);
            MyBGW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MyBGW_RunWorkerCompleted);

            PB_Datensatz.Visible = false;
            LBL_Fortschritt.Visible = false;
            LBL_Info1.Visible = false;
            LBL_Info2.Visible = false;
            LBL_Info3.Visible = false;
            LBL_Info4.Visible = false;
        }

        /// <summary>
        /// Runs once per completed run and overwrites LoadError, with null after a clean run, so a
        /// failure from an earlier load does not linger.
        /// </summary>
        private void MyBGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Ein Fehler beim Lesen der Datei oder beim Schreiben eines Parameters
            LoadError = e.Error;
        }

        /// <summary>
        /// Die Übertragung ist fehlgeschlagen: das Gerät bleibt verbunden, die zyklische Abfrage
        /// läuft weiter, die Knöpfe kommen zurück und der Grund steht darunter.
        /// </summary>
        private void TransferFailed(Exception Error)
        {
            // ResetView hides LBL_Info4, so the error text must be set and shown after it, not
            // before.
            OnRestartCyclicCommunication(this, EventArgs.Empty);
            ResetView();
            LBL_Info4.Text = Error.Message;
            LBL_Info4.Visible = true;
        }

        private void MyBGW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // In load mode the bar's Maximum is 100, matching the percentages DoWork reports.
            PB_Datensatz.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// An exception thrown here, from reading the file or from a device write, ends the run and
        /// reaches MyBGW_RunWorkerCompleted as e.Error.
        /// </summary>
        private void MyBGW_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgw_sender = sender as BackgroundWorker;

            float PercStep = 0;
            float Perc = 0;
            OfflineDevice = Device.ReadFromFile(SaveLoadFilename);
            if (OfflineDevice != null && OfflineDevice.Parameters.Count > 0)
            {
                // Each parameter, whether written or skipped, advances Perc by one step; with 8
                // parameters the step is 12.5, so after three the bar gets Convert.ToInt32(37.5) =
                // 38. With no parameters the step stays 0.
                PercStep = 100f / OfflineDevice.Parameters.Count;
            }
            

            if (OfflineDevice != null && Ifc.Devices != null)
            {
                // Parameters are matched by ID against the live device; file entries the device
                // does not have are skipped but still counted for progress.
                foreach (Parameter param in OfflineDevice.Parameters.Values)
                {
                    Parameter MyParam;
                    if (Ifc.Devices[0].Parameters.TryGetValue(param.ParameterID, out MyParam))
                    {
                        // Only parameters whose access mode shares a bit with the mask 170 are
                        // written; the rest just advance the progress.
                        if (((int)param.AccessModes & 170) != 0)
                        {
                            if (param.Values == null) //Indicator for no EEPROM or RAM needed
                            {
                                Perc += PercStep;
                                bgw_sender.ReportProgress(Convert.ToInt32(Perc));
                                continue;
                            }
                            if ((ushort)param.ParameterID == 90 && !Konfig.SpracheEinstellenMoeglich) //it has not yet been checked, whether the language can be changed
                            {
                                Perc += PercStep;
                                bgw_sender.ReportProgress(Convert.ToInt32(Perc));
                                continue;
                            }
                            bool NotValid = false;
                            // Every sub-ID value must be present; one null entry skips the whole
                            // parameter rather than writing part of it.
                            for (ushort j = 0; j < param.SubIDCount; j++)
                            {
                                if (param.Values[j] == null) //One of the Subparams is invalid
                                {
                                    NotValid = true; //Dont write when invalid
                                }
                            }
                            if (NotValid)
                            {
                                Perc += PercStep;
                                bgw_sender.ReportProgress(Convert.ToInt32(Perc));
                                continue;
                            }
                            // Values come from the file, but the write goes through the device's
                            // own Parameter object.
                            MyParam.WriteToDevice(param.Values);
                            // Adds at least 50 ms per written parameter; 200 writes take at least
                            // 10 s.
                            System.Threading.Thread.Sleep(50);
                        }
                        Perc += PercStep;
                        bgw_sender.ReportProgress(Convert.ToInt32(Perc));
                        continue;
                    }
                    Perc += PercStep;
                    bgw_sender.ReportProgress(Convert.ToInt32(Perc));
                    continue;
                }
            }
        }

        public void ResetView()
        {
            BTN_DatensatzSpeichern.Visible = true;
            BTN_DatensatzLaden.Visible = true;
            PB_Datensatz.Visible = false;
            PB_Datensatz.Value = 0;
            LBL_Fortschritt.Visible = false;
            LBL_Info1.Visible = false;
            LBL_Info2.Visible = false;
            LBL_Info3.Visible = false;
            LBL_Info4.Visible = false;
        }

        /// <summary>
        /// Needs a non-null Parent; the middle column is fixed at 238 pixels instead of its
        /// designer width of 50 percent.
        /// </summary>
        public void ResizeToFit()
        {
            //reset inner tablelayout height
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
            TLP_Datensatzhandling.Width = this.Parent.Width;
            TLP_Datensatzhandling.Height = this.Parent.Height;

            //resize labels
            TLP_Datensatzhandling.ColumnStyles[1].SizeType = SizeType.Absolute;
            TLP_Datensatzhandling.ColumnStyles[1].Width = 238;
        }

        public void BTN_DatensatzLadenPressed(object sender, EventArgs e)
        {
            //Aus Datei laden
            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.DefaultExt = "*.xml";
            Dlg.Title = "Datensatz auswählen";
            // Maximum 100 fits the percentage values reported by the worker.
            PB_Datensatz.Value = 0;
            PB_Datensatz.Step = 1;
            PB_Datensatz.Maximum = 100;

            Dlg.Filter = "Parameterdatei (.xml)|*.xml";
            Dlg.FilterIndex = 1;
            Dlg.Title = "Parameterdatei auswählen";
            DialogResult Result = Dlg.ShowDialog();

            if (Result == DialogResult.OK)
            {
                LBL_Fortschritt.Visible = true;
                LBL_Info1.Text = "Datei geladen...";
                LBL_Info1.Visible = true;
                BTN_DatensatzLaden.Visible = false;
                BTN_DatensatzSpeichern.Visible = false;
                PB_Datensatz.Visible = true;
                SaveLoadFilename = Dlg.FileName;

                // Callers must subscribe this event and OnKillConnenction first, since both are
                // invoked without a null check. Cyclic communication is restarted only when the
                // transfer fails, because the connection is dropped at the end.
                OnStopCyclicCommunication(this, EventArgs.Empty);

                MyBGW.RunWorkerAsync(this);
                LBL_Info2.Text = "Parameter werden übertragen...";
                LBL_Info2.Visible = true;

                // Blocks this handler until the worker ends while still pumping messages so
                // progress updates get painted; the load button is hidden, so it cannot be pressed
                // again in the meantime.
                while (MyBGW.IsBusy)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                // Set by MyBGW_RunWorkerCompleted, which is raised on the UI thread while this
                // loop pumps messages.
                if (LoadError != null)
                {
                    // Nichts speichern und nicht neu starten, was nicht übertragen wurde
                    TransferFailed(LoadError);
                    return;
                }

                LBL_Info3.Text = "Einstellungen werden gespeichert...";
                LBL_Info3.Visible = true;
                // Parameter 4 gets 1, then 2 after a 2 s pause, with another 2 s before parameter
                // 28 is written; DoEvents before each sleep lets the new label text be shown.
                Ifc.Devices[0].Parameters[(UInt16)4].WriteToDevice<UInt32>(1u, 0);
                Application.DoEvents();
                System.Threading.Thread.Sleep(2000);
                Ifc.Devices[0].Parameters[(UInt16)4].WriteToDevice<UInt32>(2u, 0);
                LBL_Info4.Text = "System startet neu...";
                LBL_Info4.Visible = true;
                Application.DoEvents();
                System.Threading.Thread.Sleep(2000);
                //Soft-Reset
                Ifc.Devices[0].Parameters[(UInt16)28].WriteToDevice<UInt32>(336742804u, 0);
                // An exception from DropDevice is ignored so that OnKillConnenction still runs; an
                // exception from the writes above is not caught here.
                try
                {
                    Ifc.DropDevice(0);
                }
                catch
                {
                }
                OnKillConnenction(this, EventArgs.Empty);
            }
        }

        public void BTN_DatensatzSpeichernPressed(object sender, EventArgs e)
        {
            string DataSetFile;
            SaveFileDialog Dlg = new SaveFileDialog();

            // Four PerformStep calls of 10 fill the bar to its maximum of 40; a failure after two
            // or three steps is cleared by TransferFailed.
            PB_Datensatz.Value = 0;
            PB_Datensatz.Step = 10;
            PB_Datensatz.Maximum = 40;
            Dlg.DefaultExt = "*.xml";
            Dlg.Title = "Zieldatei auswählen";
            Dlg.Filter = "Parameterdatei (.xml)|*.xml";
            Dlg.FilterIndex = 1;

            DialogResult Result = Dlg.ShowDialog();
            if (Result == DialogResult.OK)
            {
                LBL_Fortschritt.Visible = true;
                LBL_Info1.Text = "Datei ausgewählt...";
                LBL_Info1.Visible = true;
                PB_Datensatz.Visible = true;
                BTN_DatensatzLaden.Visible = false;
                BTN_DatensatzSpeichern.Visible = false;
                DataSetFile = Dlg.FileName;

                LBL_Info2.Text = "Parameter werden übertragen...";
                LBL_Info2.Visible = true;

                PB_Datensatz.PerformStep();

                // The device is read with cyclic communication stopped; both the success path and
                // TransferFailed restart it.
                OnStopCyclicCommunication(this, EventArgs.Empty);
                PB_Datensatz.PerformStep();
                try
                {
                    // Reading and writing the file share one try block, so a failure in either
                    // leaves the user at the idle view with the error message shown.
                    Ifc.Devices[0].ReadAllParameterValues(false);
                    PB_Datensatz.PerformStep();
                    Ifc.Devices[0].WriteToFile(DataSetFile);
                }
                catch (Exception Error)
                {
                    TransferFailed(Error);
                    return;
                }
                PB_Datensatz.PerformStep();
                OnRestartCyclicCommunication(this, EventArgs.Empty);
                LBL_Info3.Text = "Datensatz wurde erstellt...";
                LBL_Info3.Visible = true;
                System.Threading.Thread.Sleep(1000);
                
                // Subscribers receive no auto-store flag and STORAGE_REGION_NONE for this save.
                EventArgsSaveSettings Args = new EventArgsSaveSettings();
                Args.ParameterHasAutoStoreFunction = false;
                Args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
                OnSettingsSaved(this, Args);
            }
        }

        /// <summary>
        /// Unlike most of the delegate fields, this one is checked for null before being invoked.
        /// </summary>
        private void TBoxTextChanged(object sender, EventArgs e)
        {
            if (OnUpdateInbetriebnahmeInfos != null)
            {
                OnUpdateInbetriebnahmeInfos(this, EventArgs.Empty);
            }
        }
    }
}
