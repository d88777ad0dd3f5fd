/*
 * Collects a lane group's traffic split by vehicle class (moto, car, bus) and by turn (left,
 * through, right), entered either as percentages or as vehicle counts, and hands it back as a
 * TurnData object. The caller sets LaneType, and optionally tData, GreenTime and LaneWidth, before
 * showing the form. On Load, iniVar enables only the inputs that apply to the lane type and loads
 * any existing tData through bindValue. Two mode buttons record the active mode in
 * btnPercentage.Tag and reset all inputs. The ValueChanged handlers then recheck the 100% rule or
 * recount the total, and for RightThrough lanes recompute the suggested X4a and X5a values; Submit
 * rebuilds tData from the controls and closes with OK.
 */
namespace UNDERPASS
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 車種與轉向比例輸入視窗
    /// </summary>
    public class frmTurnRatio : Form
    {
        /// <summary>
        /// 車道群類型
        /// </summary>
        public TurnData.TurnTypes LaneType { get; set; }

        /// <summary>
        /// 車種與轉向比例資料
        /// </summary>
        public TurnData tData;

        /// <summary>
        /// 有效綠燈時間（秒）
        /// </summary>
        public int? GreenTime;

        /// <summary>
        /// 車道寬度（公尺）
        /// </summary>
        public float? LaneWidth;

        private System.ComponentModel.IContainer components = null;
        private Label label18;
        private GroupBox grpThrough;
        private NumericUpDown nudB_T;
        private NumericUpDown nudS_T;
        private NumericUpDown nudM_T;
        private GroupBox grpRight;
        private NumericUpDown nudB_R;
        private NumericUpDown nudS_R;
        private NumericUpDown nudM_R;
        private GroupBox grpLeft;
        private NumericUpDown nudB_L;
        private NumericUpDown nudM_L;
        private NumericUpDown nudS_L;
        /// <summary>
        /// Its Tag is the mode flag: a non-empty Tag means percentage mode and an empty one means
        /// vehicle-count mode; see isPercentageMode.
        /// </summary>
        private Button btnPercentage;
        private Button btnCars;
        private Label lblF1;
        private Label lblF2;
        private Label lblMsg;
        private Label label2;
        private Label label4;
        private Panel pnlTotal;
        private Button btnSubmit;
        /// <summary>
        /// In count mode this shows the sum computed by calCars and is disabled; in percentage mode
        /// for RightThrough lanes the user types it, and calXa needs it to be non-zero.
        /// </summary>
        private NumericUpDown nudTotal;
        private Panel pnlPlus;
        /// <summary>
        /// nudX4 and nudX5 use Tag as a touched flag: it is empty until a value is set and then
        /// holds "DO"; btnSubmit warns about any field whose Tag is still empty.
        /// </summary>
        private NumericUpDown nudX4;
        private Label lblX4;
        private TextBox txtX4a;
        private Label label5;
        private NumericUpDown nudX5;
        private Label label8;
        private Label label7;
        private TextBox txtX5a;
        private Label label6;
        private Label lblX5;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlMain;
        private Panel panel4;
        private Label label10;
        private Label label9;
        private ToolTip toolTip1;
        private PictureBox picX5aInfo;
        private PictureBox picX4aInfo;
        private Button btnCopy;
        private Label lblUnit_Title;
        private Label lblUnit;
        private Label lblUnitText;
        private GroupBox groupBox1;
        private PictureBox pinMotorInfo;

        public frmTurnRatio()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once on Load. It sets which inputs apply to LaneType, sets the info icons and the
        /// tooltips for the UI culture, and loads tData if the caller passed one; bindValue may
        /// show pnlTotal again when it switches to count mode.
        /// </summary>
        private void iniVar()
        {
            this.pnlTotal.Visible = false;
            this.pnlPlus.Visible = false;
            // Disables the turn/class cells that do not apply to this lane type: Through keeps
            // only the through car and bus cells, and Moto keeps only the three moto cells. Any
            // other value leaves every cell enabled.
            switch (this.LaneType)
            {
                case TurnData.TurnTypes.LeftThrough:
                    this.nudM_R.Enabled = false;
                    this.nudS_R.Enabled = false;
                    this.nudB_R.Enabled = false;
                    break;

                case TurnData.TurnTypes.Through:
                    this.nudM_R.Enabled = false;
                    this.nudS_R.Enabled = false;
                    this.nudB_R.Enabled = false;
                    this.nudM_L.Enabled = false;
                    this.nudS_L.Enabled = false;
                    this.nudB_L.Enabled = false;
                    this.nudM_T.Enabled = false;
                    break;

                case TurnData.TurnTypes.RightThrough:
                    this.nudM_L.Enabled = false;
                    this.nudS_L.Enabled = false;
                    this.nudB_L.Enabled = false;
                    // Only RightThrough shows the extra-ratio panel and the total input.
                    this.pnlPlus.Visible = true;
                    this.pnlTotal.Visible = true;
                    this.pinMotorInfo.Visible = true;
                    break;

                case TurnData.TurnTypes.Moto:
                    this.nudS_L.Enabled = false;
                    this.nudB_L.Enabled = false;
                    this.nudS_T.Enabled = false;
                    this.nudB_T.Enabled = false;
                    this.nudS_R.Enabled = false;
                    this.nudB_R.Enabled = false;
                    break;
            }
            this.pinMotorInfo.Image = THCSCommon.Properties.Resources.information;
            this.picX4aInfo.Image = THCSCommon.Properties.Resources.information;
            this.picX5aInfo.Image = THCSCommon.Properties.Resources.information;
            // Without a lane width, calXa cannot compute X4a or X5a, so the info icons stay
            // visible next to the "-" placeholders.
            this.picX4aInfo.Visible = !this.LaneWidth.HasValue;
            this.picX5aInfo.Visible = !this.LaneWidth.HasValue;
            this.txtX4a.Text = "-";
            this.txtX5a.Text = "-";
            if (this.tData != null)
            {
                this.bindValue();
            }
            // The culture name must be exactly "en"; a specific culture such as en-US falls to the
            // else branch.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                this.toolTip1.SetToolTip(this.pinMotorInfo, Properties.Resources.strMotorInfo_en);
                this.toolTip1.SetToolTip(this.picX4aInfo, Properties.Resources.strXaInfo_en);
                this.toolTip1.SetToolTip(this.picX5aInfo, Properties.Resources.strXaInfo_en);
            }
            else
            {
                this.toolTip1.SetToolTip(this.pinMotorInfo, Properties.Resources.strMotorInfo);
                this.toolTip1.SetToolTip(this.picX4aInfo, Properties.Resources.strXaInfo);
                this.toolTip1.SetToolTip(this.picX5aInfo, Properties.Resources.strXaInfo);
            }
        }

        /// <summary>
        /// Loads tData into the controls. The mode button is clicked first because
        /// changeCarLaneInputMode zeroes every input and sets Maximum to 100 or 10000. Stored
        /// values must lie in that range, since assigning a NumericUpDown Value outside
        /// Minimum..Maximum throws. One explicit calXa runs after loading, and the handlers are
        /// reattached at the end.
        /// </summary>
        private void bindValue()
        {
            if (this.tData.IsPercentageMode)
            {
                this.btnPercentage_Click(null, null);
                // changeCarLaneInputMode ended by re-adding the handlers, so they are removed
                // again here; otherwise each assignment below would fire chkValue, calXa or
                // calCars.
                this.removeNudChangedEvent();
                this.nudM_L.Value = this.tData.LeftMotoPercent;
                this.nudM_T.Value = this.tData.ThroughMotoPercent;
                this.nudM_R.Value = this.tData.RightMotoPercent;
                this.nudS_L.Value = this.tData.LeftCarPercent;
                this.nudS_T.Value = this.tData.ThroughCarPercent;
                this.nudS_R.Value = this.tData.RightCarPercent;
                this.nudB_L.Value = this.tData.LeftBusPercent;
                this.nudB_T.Value = this.tData.ThroughBusPercent;
                this.nudB_R.Value = this.tData.RightBusPercent;
            }
            else
            {
                this.btnCars_Click(null, null);
                this.removeNudChangedEvent();
                this.nudM_L.Value = this.tData.LeftMotoVolume;
                this.nudM_T.Value = this.tData.ThroughMotoVolume;
                this.nudM_R.Value = this.tData.RightMotoVolume;
                this.nudS_L.Value = this.tData.LeftCarVolume;
                this.nudS_T.Value = this.tData.ThroughCarVolume;
                this.nudS_R.Value = this.tData.RightCarVolume;
                this.nudB_L.Value = this.tData.LeftBusVolume;
                this.nudB_T.Value = this.tData.ThroughBusVolume;
                this.nudB_R.Value = this.tData.RightBusVolume;
            }
            if (this.tData.ExtraRatio4.HasValue)
            {
                // An existing extra ratio counts as already entered, so the Tag is set to keep
                // btnSubmit from warning about it.
                this.nudX4.Value = (decimal)this.tData.ExtraRatio4.Value;
                this.nudX4.Tag = "DO";
            }
            if (this.tData.ExtraRatio5.HasValue)
            {
                this.nudX5.Value = (decimal)this.tData.ExtraRatio5.Value;
                this.nudX5.Tag = "DO";
            }
            // The total is set after all the split values, so calXa sees the full input.
            this.nudTotal.Value = this.tData.VTotal;
            this.calXa();
            this.addNudChangeEvent();
        }

        /// <summary>
        /// iniVar must run before chkValue, which then sets btnSubmit and lblMsg for the loaded or
        /// default values.
        /// </summary>
        private void frmTurnRatio_Load(object sender, EventArgs e)
        {
            this.iniVar();
            this.chkValue();
        }

        /// <summary>
        /// Any non-empty Tag means percentage mode. The designer sets it to "Press", so a new form
        /// starts in percentage mode before any button is clicked.
        /// </summary>
        private bool isPercentageMode()
        {
            return this.btnPercentage.Tag.ToString().Length > 0;
        }

        /// <summary>
        /// Switches to vehicle-count mode: it clears the mode flag, highlights this button and
        /// resets every input through changeCarLaneInputMode, so earlier entries are lost.
        /// </summary>
        private void btnCars_Click(object sender, EventArgs e)
        {
            this.btnPercentage.Tag = "";
            this.btnCars.Tag = "Press";
            this.btnCars.BackColor = Color.FromArgb(255, 128, 128);
            this.btnCars.FlatAppearance.BorderSize = 2;
            this.btnPercentage.FlatAppearance.BorderSize = 1;
            this.btnPercentage.BackColor = Color.White;
            this.changeCarLaneInputMode(false);
        }

        /// <summary>
        /// Mirrors btnCars_Click for percentage mode and also clears all entered values.
        /// </summary>
        private void btnPercentage_Click(object sender, EventArgs e)
        {
            this.btnPercentage.Tag = "Press";
            this.btnCars.Tag = "";
            this.btnCars.BackColor = Color.White;
            this.btnCars.FlatAppearance.BorderSize = 1;
            this.btnPercentage.FlatAppearance.BorderSize = 2;
            this.btnPercentage.BackColor = Color.FromArgb(255, 128, 128);
            this.changeCarLaneInputMode(true);
        }

        /// <summary>
        /// Removing a handler that is not attached has no effect. Each call to addNudChangeEvent
        /// must follow a call to this method, or a handler ends up subscribed twice and runs twice
        /// per change. nudX4 and nudX5 are not in this list, so their Tag updates still fire when
        /// code sets their values.
        /// </summary>
        private void removeNudChangedEvent()
        {
            this.nudS_L.ValueChanged -= this.nudS_L_ValueChanged;
            this.nudS_T.ValueChanged -= this.nudS_T_ValueChanged;
            this.nudS_R.ValueChanged -= this.nudS_R_ValueChanged;
            this.nudM_L.ValueChanged -= this.nudM_L_ValueChanged;
            this.nudM_T.ValueChanged -= this.nudM_T_ValueChanged;
            this.nudM_R.ValueChanged -= this.nudM_R_ValueChanged;
            this.nudB_L.ValueChanged -= this.nudB_L_ValueChanged;
            this.nudB_T.ValueChanged -= this.nudB_T_ValueChanged;
            this.nudB_R.ValueChanged -= this.nudB_R_ValueChanged;
            this.nudTotal.ValueChanged -= this.nudTotal_ValueChanged;
        }

        private void addNudChangeEvent()
        {
            this.nudS_L.ValueChanged += this.nudS_L_ValueChanged;
            this.nudS_T.ValueChanged += this.nudS_T_ValueChanged;
            this.nudS_R.ValueChanged += this.nudS_R_ValueChanged;
            this.nudM_L.ValueChanged += this.nudM_L_ValueChanged;
            this.nudM_T.ValueChanged += this.nudM_T_ValueChanged;
            this.nudM_R.ValueChanged += this.nudM_R_ValueChanged;
            this.nudB_L.ValueChanged += this.nudB_L_ValueChanged;
            this.nudB_T.ValueChanged += this.nudB_T_ValueChanged;
            this.nudB_R.ValueChanged += this.nudB_R_ValueChanged;
            this.nudTotal.ValueChanged += this.nudTotal_ValueChanged;
        }

        /// <summary>
        /// When Delete or Backspace leaves the box empty, this puts the text of the current Value
        /// back so the box does not stay blank.
        /// </summary>
        private void nud_KeyUp(object sender, KeyEventArgs e)
        {
            var theNud = (NumericUpDown)sender;
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                if (theNud.Text.Length == 0)
                {
                    theNud.Text = theNud.Value.ToString();
                }
            }
        }
        
        /// <summary>
        /// Resets the form for a mode. All inputs go to 0 while the handlers are detached, the nine
        /// split cells get a Maximum of 100 for percentages or 10000 for counts, and panel
        /// visibility and the unit label follow. chkValue then sets the submit state for the new
        /// mode before the handlers are reattached.
        /// </summary>
        private void changeCarLaneInputMode(bool IsPercentageMode)
        {
            this.removeNudChangedEvent();
            // Zeroing first means that lowering Maximum to 100 never has to clamp an earlier
            // count.
            this.nudTotal.Value = 0;
            this.nudM_L.Value = 0;
            this.nudM_T.Value = 0;
            this.nudM_R.Value = 0;
            this.nudS_L.Value = 0;
            this.nudS_T.Value = 0;
            this.nudS_R.Value = 0;
            this.nudB_L.Value = 0;
            this.nudB_T.Value = 0;
            this.nudB_R.Value = 0;
            // nudX4 and nudX5 keep their handlers, so a field holding a non-zero value is marked
            // "DO" by this reset. A field already at 0 raises no ValueChanged, and its Tag stays
            // as it was.
            this.nudX4.Value = 0;
            this.nudX5.Value = 0;
            if (IsPercentageMode)
            {
                this.nudM_L.Maximum = 100;
                this.nudM_T.Maximum = 100;
                this.nudM_R.Maximum = 100;
                this.nudS_L.Maximum = 100;
                this.nudS_T.Maximum = 100;
                this.nudS_R.Maximum = 100;
                this.nudB_L.Maximum = 100;
                this.nudB_T.Maximum = 100;
                this.nudB_R.Maximum = 100;
                this.lblUnit.Text = "%";
                // In percentage mode only RightThrough asks for a total, which calXa requires to
                // be non-zero.
                if (this.LaneType == TurnData.TurnTypes.RightThrough)
                {
                    this.pnlTotal.Visible = true;
                    this.nudTotal.Enabled = true;
                    this.pinMotorInfo.Visible = true;
                }
                else
                {
                    this.pnlTotal.Visible = false;
                }
            }
            else
            {
                this.nudM_L.Maximum = 10000;
                this.nudM_T.Maximum = 10000;
                this.nudM_R.Maximum = 10000;
                this.nudS_L.Maximum = 10000;
                this.nudS_T.Maximum = 10000;
                this.nudS_R.Maximum = 10000;
                this.nudB_L.Maximum = 10000;
                this.nudB_T.Maximum = 10000;
                this.nudB_R.Maximum = 10000;
                // Count mode shows the total as a disabled, computed sum, and lblUnitText supplies
                // the unit text to display.
                this.lblUnit.Text = this.lblUnitText.Text;
                this.nudTotal.Enabled = false;
                this.pinMotorInfo.Visible = false;
                this.pnlTotal.Visible = true;
                this.picX4aInfo.Visible = false;
                this.picX5aInfo.Visible = false;
            }
            this.chkValue();
            this.addNudChangeEvent();
        }

        /// <summary>
        /// Acts only in count mode, summing the nine cells into nudTotal. Example: moto 10+20+30,
        /// car 100+200+0 and bus 5+5+0 give 60+300+10 = 370. Setting nudTotal raises its
        /// ValueChanged, which runs calXa.
        /// </summary>
        private void calCars()
        {
            if (this.isPercentageMode())
            {
            }
            else
            {
                this.nudTotal.Value = ((int)(this.nudM_L.Value + this.nudM_T.Value + this.nudM_R.Value)) + ((int)(this.nudS_L.Value + this.nudS_T.Value + this.nudS_R.Value)) + ((int)(this.nudB_L.Value + this.nudB_T.Value + this.nudB_R.Value));
            }
        }

        /// <summary>
        /// Left-turn handlers skip calXa in percentage mode, unlike the through and right handlers.
        /// </summary>
        private void nudM_L_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
            }
            else
            {
                this.calCars();
            }
        }

        private void nudM_T_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
                this.calXa();
            }
            else
            {
                this.calCars();
            }
        }

        /// <summary>
        /// Unlike its siblings, this calls calCars in both modes; calCars does nothing in
        /// percentage mode, so the effect is the same.
        /// </summary>
        private void nudM_R_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
                this.calXa();
            }
            this.calCars();
        }

        private void nudS_L_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
            }
            else
            {
                this.calCars();
            }
        }

        private void nudS_T_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
                this.calXa();
            }
            else
            {
                this.calCars();
            }
        }

        private void nudS_R_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
                this.calXa();
            }
            else
            {
                this.calCars();
            }
        }

        private void nudB_L_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
            }
            else
            {
                this.calCars();
            }
        }

        private void nudB_T_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
                this.calXa();
            }
            else
            {
                this.calCars();
            }
        }

        private void nudB_R_ValueChanged(object sender, EventArgs e)
        {
            if (this.isPercentageMode())
            {
                this.chkValue();
                this.calXa();
            }
            else
            {
                this.calCars();
            }
        }

        /// <summary>
        /// Returns whether the entry can be submitted and sets btnSubmit and lblMsg to match. In
        /// percentage mode, the cells that apply to the lane type must sum to exactly 100. For
        /// LeftThrough, left 10+20+0 plus through 30+40+0 gives 100 and passes, while 99 or 101
        /// fails. Count mode always passes, and a lane type outside the four cases leaves rtv false
        /// in percentage mode.
        /// </summary>
        private bool chkValue()
        {
            bool rtv = false;
            if (this.isPercentageMode())
            {
                switch (this.LaneType)
                {
                    case TurnData.TurnTypes.LeftThrough:
                        rtv = ((((this.nudM_L.Value + this.nudS_L.Value) + this.nudB_L.Value) + this.nudM_T.Value) + this.nudS_T.Value) + this.nudB_T.Value == 100;
                        break;

                    case TurnData.TurnTypes.Through:
                        // The through moto cell is disabled for Through lanes and is not counted.
                        rtv = (this.nudS_T.Value + this.nudB_T.Value) == 100;
                        break;

                    case TurnData.TurnTypes.RightThrough:
                        rtv = ((((this.nudM_R.Value + this.nudS_R.Value) + this.nudB_R.Value) + this.nudM_T.Value) + this.nudS_T.Value) + this.nudB_T.Value == 100;
                        break;

                    case TurnData.TurnTypes.Moto:
                        rtv = ((this.nudM_L.Value + this.nudM_T.Value) + this.nudM_R.Value) == 100;
                        break;
                }
                if (rtv)
                {
                    this.lblMsg.Text = "";
                    this.btnSubmit.Enabled = true;
                }
                else
                {
                    this.btnSubmit.Enabled = false;
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
                    {
                        this.lblMsg.Text = Properties.Resources.str100Percent_en;
                    }
                    else
                    {
                        this.lblMsg.Text = Properties.Resources.str100Percent;
                    }
                }
            }
            else
            {
                rtv = true;
                this.btnSubmit.Enabled = true;
                this.lblMsg.Text = "";
            }
            return rtv;
        }

        /// <summary>
        /// Runs only for RightThrough lanes and fills txtX4a and txtX5a with suggested percentages.
        /// It leaves "-" when the total is 0, the split fails chkValue, or LaneWidth is unset. It
        /// rebuilds tData from the controls first, replacing the object the caller passed in.
        /// </summary>
        private void calXa()
        {
            if (this.LaneType != TurnData.TurnTypes.RightThrough)
            {
                return;
            }
            // chkValue also refreshes btnSubmit and lblMsg as a side effect.
            bool chkResult = this.chkValue();
            this.txtX4a.Text = "-";
            this.txtX5a.Text = "-";
            if (this.nudTotal.Value == 0 || !chkResult)
            {
                // In this early-return case, the icons are shown only in percentage mode.
                this.picX4aInfo.Visible = this.isPercentageMode();
                this.picX5aInfo.Visible = this.isPercentageMode();
                return;
            }

            if (this.LaneWidth.HasValue)
            {
                this.txtX4a.Text = "0";
                this.picX4aInfo.Visible = false;

                this.txtX5a.Text = "0";
                this.picX5aInfo.Visible = false;

                // Reads the current controls into a new tData, because getSi_TR2 works from tData
                // rather than from the controls. GreenTime must have a value here, since
                // Nullable.Value throws when it is empty.
                this.refreshTData();
                // Si_TR is a weighted sum of four logistic terms, each 1/(1+e^-x) of one getSi_TR2
                // result, minus a constant. DTR then passes Si_TR through another logistic scaled
                // by 25, so DTR lies between 0 and 25.
                double Si_TR = ((2.7083 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR2(1, this.GreenTime.Value, this.LaneWidth.Value, this.tData)))) + (4.2891 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR2(2, this.GreenTime.Value, this.LaneWidth.Value, this.tData))))) - (0.6807 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR2(3, this.GreenTime.Value, this.LaneWidth.Value, this.tData))));
                Si_TR = Si_TR - (6.0287 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR2(4, this.GreenTime.Value, this.LaneWidth.Value, this.tData)))) - 0.5592;
                float DTR = 25f / (float)(1 + Math.Exp(-Si_TR));

                if (this.tData.ThroughMotoVolume > 0)
                {
                    // Subtracts from the through moto volume the share of DTR given by the through
                    // fraction of through-plus-right moto volume, as a percent of VTotal. Example:
                    // through 60, right 40, DTR 10 and VTotal 500 give (60 - 10*0.6)/500*100 =
                    // 10.8, shown by F0 as "11"; a negative result shows "0". refreshTData writes
                    // the volume fields only in count mode and VTotal only in percentage mode.
                    float X4a = (this.tData.ThroughMotoVolume - (DTR * ((float)this.tData.ThroughMotoVolume / (this.tData.ThroughMotoVolume + this.tData.RightMotoVolume)))) / this.tData.VTotal * 100;
                    this.txtX4a.Text = X4a > 0 ? X4a.ToString("F0") : "0";
                }
                if (this.tData.RightMotoVolume > 0)
                {
                    // Applies the same split to the right moto volume: with the numbers above, (40
                    // - 10*0.4)/500*100 = 7.2, shown as "7".
                    float X5a = (this.tData.RightMotoVolume - (DTR * ((float)this.tData.RightMotoVolume / (this.tData.ThroughMotoVolume + this.tData.RightMotoVolume)))) / this.tData.VTotal * 100;
                    this.txtX5a.Text = X5a > 0 ? X5a.ToString("F0") : "0";
                }
            }
        }

        /// <summary>
        /// Replaces tData with a new TurnData built from the controls instead of editing the
        /// existing object, so callers must read tData after the dialog closes. Percentage mode
        /// stores the total and the nine percentages, count mode stores the nine volumes, and
        /// ExtraRatio4 and ExtraRatio5 are stored only for RightThrough. The (int) casts drop any
        /// fractional part.
        /// </summary>
        private void refreshTData()
        {
            this.tData = new TurnData();
            this.tData.LaneType = this.LaneType;
            this.tData.IsPercentageMode = isPercentageMode();
            if (this.tData.IsPercentageMode)
            {
                this.tData.VTotal = (int)this.nudTotal.Value;
                this.tData.LeftMotoPercent = (int)this.nudM_L.Value;
                this.tData.ThroughMotoPercent = (int)this.nudM_T.Value;
                this.tData.RightMotoPercent = (int)this.nudM_R.Value;
                this.tData.LeftCarPercent = (int)this.nudS_L.Value;
                this.tData.ThroughCarPercent = (int)this.nudS_T.Value;
                this.tData.RightCarPercent = (int)this.nudS_R.Value;
                this.tData.LeftBusPercent = (int)this.nudB_L.Value;
                this.tData.ThroughBusPercent = (int)this.nudB_T.Value;
                this.tData.RightBusPercent = (int)this.nudB_R.Value;
            }
            else
            {
                this.tData.LeftMotoVolume = (int)this.nudM_L.Value;
                this.tData.ThroughMotoVolume = (int)this.nudM_T.Value;
                this.tData.RightMotoVolume = (int)this.nudM_R.Value;
                this.tData.LeftCarVolume = (int)this.nudS_L.Value;
                this.tData.ThroughCarVolume = (int)this.nudS_T.Value;
                this.tData.RightCarVolume = (int)this.nudS_R.Value;
                this.tData.LeftBusVolume = (int)this.nudB_L.Value;
                this.tData.ThroughBusVolume = (int)this.nudB_T.Value;
                this.tData.RightBusVolume = (int)this.nudB_R.Value;
            }
            if (this.LaneType == TurnData.TurnTypes.RightThrough)
            {
                this.tData.ExtraRatio4 = (float)this.nudX4.Value;
                this.tData.ExtraRatio5 = (float)this.nudX5.Value;
            }
        }

        /// <summary>
        /// If the extra panel is shown and nudX4 or nudX5 was never set (its Tag is empty), this
        /// asks the user to confirm with a message naming those fields, and No keeps the dialog
        /// open. Otherwise the controls are saved into tData, and setting DialogResult to OK closes
        /// a form shown modally.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (this.pnlPlus.Visible)
            {
                string s = string.Empty;
                if (this.nudX4.Tag.ToString().Length == 0)
                {
                    s += "【" + this.lblX4.Text + "】\n";
                }
                if (this.nudX5.Tag.ToString().Length == 0)
                {
                    s += "【" + this.lblX5.Text + "】\n";
                }
                if (s.Length > 0)
                {
                    // The label texts lose their "※" marker and full-width colon before being
                    // listed.
                    s = s.Replace("※", "").Replace("：", "");
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en")
                    {
                        // The resource must contain at least one comma. The text before it goes
                        // above the field list, and the text after it (up to any second comma)
                        // goes below.
                        s = Properties.Resources.strXaMsg_en.Split(new char[] { ',' })[0] + "\n" + s + Properties.Resources.strXaMsg_en.Split(new char[] { ',' })[1];
                    }
                    else
                    {
                        s = Properties.Resources.strXaMsg.Split(new char[] { ',' })[0] + "\n" + s + Properties.Resources.strXaMsg.Split(new char[] { ',' })[1];
                    }
                    if (MessageBox.Show(s, "Attentions...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            this.refreshTData();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Any change, whether made by the user or by code, marks the field as entered.
        /// </summary>
        private void nudX4_ValueChanged(object sender, EventArgs e)
        {
            this.nudX4.Tag = "DO";
        }

        private void nudX5_ValueChanged(object sender, EventArgs e)
        {
            this.nudX5.Tag = "DO";
        }

        /// <summary>
        /// Changes to the total, including those made by calCars in count mode, recompute X4a and
        /// X5a.
        /// </summary>
        private void nudTotal_ValueChanged(object sender, EventArgs e)
        {
            this.calXa();
        }

        /// <summary>
        /// Copies the suggested X4a and X5a into the editable fields, clamped to 0..100; a "-"
        /// placeholder does not parse and is skipped. Example: "130" becomes 100 and "11" stays 11.
        /// Each copied field is marked as entered.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            decimal Xa;
            if (decimal.TryParse(this.txtX4a.Text, out Xa))
            {
                Xa = Xa > 100 ? 100 : (Xa < 0 ? 0 : Xa);
                this.nudX4.Value = Xa;
                this.nudX4.Tag = "DO";
            }
            if (decimal.TryParse(this.txtX5a.Text, out Xa))
            {
                Xa = Xa > 100 ? 100 : (Xa < 0 ? 0 : Xa);
                this.nudX5.Value = Xa;
                this.nudX5.Tag = "DO";
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout, with texts and positions applied from the form's resources.
        /// It sets btnPercentage.Tag to "Press", making percentage mode the starting mode, and
        /// leaves the nudX4 and nudX5 Tags empty. It attaches every ValueChanged and KeyUp handler,
        /// and the mode code later detaches and reattaches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTurnRatio));
            this.label18 = new Label();
            this.grpThrough = new GroupBox();
            this.nudB_T = new NumericUpDown();
            this.nudS_T = new NumericUpDown();
            this.nudM_T = new NumericUpDown();
            this.grpRight = new GroupBox();
            this.nudB_R = new NumericUpDown();
            this.nudS_R = new NumericUpDown();
            this.nudM_R = new NumericUpDown();
            this.grpLeft = new GroupBox();
            this.nudB_L = new NumericUpDown();
            this.nudM_L = new NumericUpDown();
            this.nudS_L = new NumericUpDown();
            this.btnPercentage = new Button();
            this.btnCars = new Button();
            this.lblF1 = new Label();
            this.lblF2 = new Label();
            this.lblMsg = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.pnlTotal = new Panel();
            this.nudTotal = new NumericUpDown();
            this.btnSubmit = new Button();
            this.pnlPlus = new Panel();
            this.btnCopy = new Button();
            this.picX5aInfo = new PictureBox();
            this.picX4aInfo = new PictureBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.txtX5a = new TextBox();
            this.label6 = new Label();
            this.lblX5 = new Label();
            this.txtX4a = new TextBox();
            this.label5 = new Label();
            this.nudX5 = new NumericUpDown();
            this.nudX4 = new NumericUpDown();
            this.lblX4 = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.pnlMain = new Panel();
            this.groupBox1 = new GroupBox();
            this.lblUnitText = new Label();
            this.lblUnit = new Label();
            this.lblUnit_Title = new Label();
            this.panel4 = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.pinMotorInfo = new PictureBox();
            this.grpThrough.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudB_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudM_T)).BeginInit();
            this.grpRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudB_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudM_R)).BeginInit();
            this.grpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudB_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudM_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_L)).BeginInit();
            this.pnlTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotal)).BeginInit();
            this.pnlPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picX5aInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picX4aInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX4)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pinMotorInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // grpThrough
            // 
            this.grpThrough.Controls.Add(this.nudB_T);
            this.grpThrough.Controls.Add(this.nudS_T);
            this.grpThrough.Controls.Add(this.nudM_T);
            resources.ApplyResources(this.grpThrough, "grpThrough");
            this.grpThrough.Name = "grpThrough";
            this.grpThrough.TabStop = false;
            // 
            // nudB_T
            // 
            resources.ApplyResources(this.nudB_T, "nudB_T");
            this.nudB_T.Name = "nudB_T";
            this.nudB_T.Tag = "B";
            this.nudB_T.ValueChanged += new EventHandler(this.nudB_T_ValueChanged);
            this.nudB_T.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // nudS_T
            // 
            resources.ApplyResources(this.nudS_T, "nudS_T");
            this.nudS_T.Name = "nudS_T";
            this.nudS_T.Tag = "B";
            this.nudS_T.ValueChanged += new EventHandler(this.nudS_T_ValueChanged);
            this.nudS_T.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // nudM_T
            // 
            resources.ApplyResources(this.nudM_T, "nudM_T");
            this.nudM_T.Name = "nudM_T";
            this.nudM_T.Tag = "B";
            this.nudM_T.ValueChanged += new EventHandler(this.nudM_T_ValueChanged);
            this.nudM_T.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // grpRight
            // 
            this.grpRight.Controls.Add(this.nudB_R);
            this.grpRight.Controls.Add(this.nudS_R);
            this.grpRight.Controls.Add(this.nudM_R);
            resources.ApplyResources(this.grpRight, "grpRight");
            this.grpRight.Name = "grpRight";
            this.grpRight.TabStop = false;
            // 
            // nudB_R
            // 
            resources.ApplyResources(this.nudB_R, "nudB_R");
            this.nudB_R.Name = "nudB_R";
            this.nudB_R.Tag = "M";
            this.nudB_R.ValueChanged += new EventHandler(this.nudB_R_ValueChanged);
            this.nudB_R.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // nudS_R
            // 
            resources.ApplyResources(this.nudS_R, "nudS_R");
            this.nudS_R.Name = "nudS_R";
            this.nudS_R.Tag = "M";
            this.nudS_R.ValueChanged += new EventHandler(this.nudS_R_ValueChanged);
            this.nudS_R.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // nudM_R
            // 
            resources.ApplyResources(this.nudM_R, "nudM_R");
            this.nudM_R.Name = "nudM_R";
            this.nudM_R.Tag = "M";
            this.nudM_R.ValueChanged += new EventHandler(this.nudM_R_ValueChanged);
            this.nudM_R.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // grpLeft
            // 
            this.grpLeft.Controls.Add(this.nudB_L);
            this.grpLeft.Controls.Add(this.nudM_L);
            this.grpLeft.Controls.Add(this.nudS_L);
            resources.ApplyResources(this.grpLeft, "grpLeft");
            this.grpLeft.Name = "grpLeft";
            this.grpLeft.TabStop = false;
            // 
            // nudB_L
            // 
            resources.ApplyResources(this.nudB_L, "nudB_L");
            this.nudB_L.Name = "nudB_L";
            this.nudB_L.Tag = "S";
            this.nudB_L.ValueChanged += new EventHandler(this.nudB_L_ValueChanged);
            this.nudB_L.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // nudM_L
            // 
            resources.ApplyResources(this.nudM_L, "nudM_L");
            this.nudM_L.Name = "nudM_L";
            this.nudM_L.Tag = "S";
            this.nudM_L.ValueChanged += new EventHandler(this.nudM_L_ValueChanged);
            this.nudM_L.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // nudS_L
            // 
            resources.ApplyResources(this.nudS_L, "nudS_L");
            this.nudS_L.Name = "nudS_L";
            this.nudS_L.Tag = "S";
            this.nudS_L.ValueChanged += new EventHandler(this.nudS_L_ValueChanged);
            this.nudS_L.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // btnPercentage
            // 
            this.btnPercentage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            resources.ApplyResources(this.btnPercentage, "btnPercentage");
            this.btnPercentage.Name = "btnPercentage";
            this.btnPercentage.Tag = "Press";
            this.btnPercentage.UseVisualStyleBackColor = false;
            this.btnPercentage.Click += new EventHandler(this.btnPercentage_Click);
            // 
            // btnCars
            // 
            this.btnCars.BackColor = Color.White;
            resources.ApplyResources(this.btnCars, "btnCars");
            this.btnCars.Name = "btnCars";
            this.btnCars.UseVisualStyleBackColor = false;
            this.btnCars.Click += new EventHandler(this.btnCars_Click);
            // 
            // lblF1
            // 
            resources.ApplyResources(this.lblF1, "lblF1");
            this.lblF1.Name = "lblF1";
            // 
            // lblF2
            // 
            resources.ApplyResources(this.lblF2, "lblF2");
            this.lblF2.Name = "lblF2";
            // 
            // lblMsg
            // 
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.ForeColor = Color.Red;
            this.lblMsg.Name = "lblMsg";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.pinMotorInfo);
            this.pnlTotal.Controls.Add(this.nudTotal);
            this.pnlTotal.Controls.Add(this.label4);
            this.pnlTotal.Controls.Add(this.label2);
            resources.ApplyResources(this.pnlTotal, "pnlTotal");
            this.pnlTotal.Name = "pnlTotal";
            // 
            // nudTotal
            // 
            resources.ApplyResources(this.nudTotal, "nudTotal");
            this.nudTotal.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudTotal.Name = "nudTotal";
            this.nudTotal.Tag = "M";
            this.nudTotal.ValueChanged += new EventHandler(this.nudTotal_ValueChanged);
            this.nudTotal.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // pnlPlus
            // 
            this.pnlPlus.Controls.Add(this.btnCopy);
            this.pnlPlus.Controls.Add(this.picX5aInfo);
            this.pnlPlus.Controls.Add(this.picX4aInfo);
            this.pnlPlus.Controls.Add(this.label10);
            this.pnlPlus.Controls.Add(this.label9);
            this.pnlPlus.Controls.Add(this.label8);
            this.pnlPlus.Controls.Add(this.label7);
            this.pnlPlus.Controls.Add(this.txtX5a);
            this.pnlPlus.Controls.Add(this.label6);
            this.pnlPlus.Controls.Add(this.lblX5);
            this.pnlPlus.Controls.Add(this.txtX4a);
            this.pnlPlus.Controls.Add(this.label5);
            this.pnlPlus.Controls.Add(this.nudX5);
            this.pnlPlus.Controls.Add(this.nudX4);
            this.pnlPlus.Controls.Add(this.lblX4);
            resources.ApplyResources(this.pnlPlus, "pnlPlus");
            this.pnlPlus.Name = "pnlPlus";
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // picX5aInfo
            // 
            this.picX5aInfo.Cursor = Cursors.Hand;
            resources.ApplyResources(this.picX5aInfo, "picX5aInfo");
            this.picX5aInfo.Name = "picX5aInfo";
            this.picX5aInfo.TabStop = false;
            // 
            // picX4aInfo
            // 
            this.picX4aInfo.Cursor = Cursors.Hand;
            resources.ApplyResources(this.picX4aInfo, "picX4aInfo");
            this.picX4aInfo.Name = "picX4aInfo";
            this.picX4aInfo.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtX5a
            // 
            resources.ApplyResources(this.txtX5a, "txtX5a");
            this.txtX5a.Name = "txtX5a";
            this.txtX5a.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = Color.Blue;
            this.label6.Name = "label6";
            // 
            // lblX5
            // 
            resources.ApplyResources(this.lblX5, "lblX5");
            this.lblX5.Name = "lblX5";
            // 
            // txtX4a
            // 
            resources.ApplyResources(this.txtX4a, "txtX4a");
            this.txtX4a.Name = "txtX4a";
            this.txtX4a.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = Color.Blue;
            this.label5.Name = "label5";
            // 
            // nudX5
            // 
            resources.ApplyResources(this.nudX5, "nudX5");
            this.nudX5.Name = "nudX5";
            this.nudX5.Tag = "";
            this.nudX5.ValueChanged += new EventHandler(this.nudX5_ValueChanged);
            this.nudX5.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // nudX4
            // 
            resources.ApplyResources(this.nudX4, "nudX4");
            this.nudX4.Name = "nudX4";
            this.nudX4.Tag = "";
            this.nudX4.ValueChanged += new EventHandler(this.nudX4_ValueChanged);
            this.nudX4.KeyUp += new KeyEventHandler(this.nud_KeyUp);
            // 
            // lblX4
            // 
            resources.ApplyResources(this.lblX4, "lblX4");
            this.lblX4.Name = "lblX4";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlMain);
            this.flowLayoutPanel1.Controls.Add(this.pnlPlus);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlTotal);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCars);
            this.pnlMain.Controls.Add(this.btnPercentage);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpLeft);
            this.groupBox1.Controls.Add(this.lblUnitText);
            this.groupBox1.Controls.Add(this.grpThrough);
            this.groupBox1.Controls.Add(this.lblUnit);
            this.groupBox1.Controls.Add(this.grpRight);
            this.groupBox1.Controls.Add(this.lblUnit_Title);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.lblF2);
            this.groupBox1.Controls.Add(this.lblMsg);
            this.groupBox1.Controls.Add(this.lblF1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblUnitText
            // 
            resources.ApplyResources(this.lblUnitText, "lblUnitText");
            this.lblUnitText.Name = "lblUnitText";
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.Name = "lblUnit";
            // 
            // lblUnit_Title
            // 
            resources.ApplyResources(this.lblUnit_Title, "lblUnit_Title");
            this.lblUnit_Title.Name = "lblUnit_Title";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSubmit);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pinMotorInfo
            // 
            this.pinMotorInfo.Cursor = Cursors.Hand;
            resources.ApplyResources(this.pinMotorInfo, "pinMotorInfo");
            this.pinMotorInfo.Name = "pinMotorInfo";
            this.pinMotorInfo.TabStop = false;
            this.toolTip1.SetToolTip(this.pinMotorInfo, resources.GetString("pinMotorInfo.ToolTip"));
            // 
            // frmTurnRatio
            // 
            this.AcceptButton = this.btnSubmit;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmTurnRatio";
            this.Load += new EventHandler(this.frmTurnRatio_Load);
            this.grpThrough.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudB_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudM_T)).EndInit();
            this.grpRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudB_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudM_R)).EndInit();
            this.grpLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudB_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudM_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_L)).EndInit();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotal)).EndInit();
            this.pnlPlus.ResumeLayout(false);
            this.pnlPlus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picX5aInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picX4aInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX4)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pinMotorInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
