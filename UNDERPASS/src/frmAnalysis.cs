/*
 * Collects the inputs for an underpass analysis: lane counts and widths, bus stops, parking,
 * pedestrians, slopes, signal times, a motorcycle waiting area and per-lane-group vehicle mixes.
 * From these it computes a capacity for each of the four lane groups and shows the results in
 * read-only boxes. The lane-count and checkbox handlers switch dependent inputs on and off, and
 * nudEnabledChanged resets each input to its default when it is switched off. The vehicle mix for
 * each lane group lives only in the Tag of its turn-ratio button. The same controls are the single
 * source for the analysis, the XML case file written by SaveFileToXml and read by ReadXmlFile, and
 * the HTML report built by BindHtml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using THCSCommon;
using System.IO;
using System.Globalization;
using System.Threading;

namespace UNDERPASS
{
    public partial class frmAnalysis : Form
    {
        #region Form
        /// <summary>
        /// 開啟舊檔專案分析
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="frmParent"></param>
        public frmAnalysis(string strPath, Form frmParent)
        {
            // Builds every control and wires the designer's event handlers. The Load handler later
            // reads this.Text as a possible case path.
            InitializeComponent();
            // CheckAutoAnalysis casts MdiParent to frmMain. A parent of another type, or no parent
            // at all, makes every analysis triggered from the report tab or a turn-ratio dialog
            // throw.
            this.MdiParent = frmParent;

            // The path is kept in the title. frmAnalysis_Load tests it with File.Exists and, if it
            // names a file, reads the case. An empty path leaves the designer title, which Load
            // then replaces with "UNDERPASS" unless that title happens to be an existing file.
            if (strPath.Length > 0)
            {
                this.Text = strPath;
            }
        }

        /// <summary>
        /// Constructor for a new case. No path is given, so Load normally finds no file and sets
        /// the title to "UNDERPASS", which BindHtml later uses as the report file name.
        /// </summary>
        public frmAnalysis(Form frmParent)
        {
            InitializeComponent();
            this.MdiParent = frmParent;
        }

        /// <summary>
        /// Runs once the form is shown. Images are set first, then default combo selections, then
        /// the optional file read (which overwrites the defaults), then the reference page.
        /// </summary>
        private void frmAnalysis_Load(object sender, EventArgs e)
        {
            //設定圖片
            this.picBook.Image = THCSCommon.Properties.Resources.notebook_bw;
            // These info images come from the THCSCommon resources and replace whatever the
            // designer resource file assigned.
            this.picTRInfo.Image = THCSCommon.Properties.Resources.information;
            this.picTInfo.Image = THCSCommon.Properties.Resources.information;

            //預設為第一個分頁
            tabs.SelectedTab = tabAnalysis;

            //設定下拉式選單
            cmbSeprate.SelectedIndex = 0;
            // The three combos get index 0 before any file is read. A file that fails partway
            // still leaves valid selections, and BindHtml can call SelectedItem.ToString() without
            // meeting a null item.
            cmbSeprateL.SelectedIndex = 0;
            cmbSeprateR.SelectedIndex = 0;

            //檢查是否有舊檔，是則讀入檔案內容
            if (File.Exists(this.Text)) { ReadUPSFiles(this.Text); } else this.Text = "UNDERPASS";

            //載入參考資料
            bindRef();
        }
        #endregion

        #region Tab物件相關
        /// <summary>
        /// 選擇分頁時驅動以下動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a switch to the report tab does work here; every other tab change is ignored.
            TabPage selectedTab = tabs.SelectedTab;
            if (selectedTab == tabReport)
            {
                // The handler itself changes SelectedIndex below. Unhooking it first stops those
                // changes from re-entering this method.
                tabs.SelectedIndexChanged -= new EventHandler(tabs_SelectedIndexChanged);

                //若輸出結果之前的索引值大於等於0則跳回前一頁面處理數據
                if (tabs.SelectedIndex - 2 >= 0) tabs.SelectedIndex -= 2;
                // With the designer's tab order (Info 0, Analysis 1, Data 2, Report 3), picking
                // Report at index 3 first moves to index 1. The analysis controls are therefore on
                // a shown page while CheckAutoAnalysis and BindHtml run, which matters because
                // CheckItemVisible reads Visible, and Visible is false for any control whose
                // parent page is hidden.
                CheckAutoAnalysis();
                BindHtml();
                // Returns to the report page. From index 1 this is 1 + 2 = 3, so the user ends on
                // the freshly built report.
                tabs.SelectedIndex += 2;

                // Re-subscribes so the next switch to the report tab regenerates it.
                tabs.SelectedIndexChanged += new EventHandler(tabs_SelectedIndexChanged);
            }
        }
        #endregion

        #region 物件相關
        /// <summary>
        /// Mono 開啟強制回應視窗（轉向比例、訊息）時會把本視窗的 Enabled 設為 false 並傳遞給各欄位，
        /// 下列 EnabledChanged 事件會誤把欄位當成停用而帶入預設值，故不往下傳遞（Windows 不改變 Enabled）。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
        }

        /// <summary>
        /// 按下 Delete 將文字框內容自動帶入設定值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_KeyUp(object sender, KeyEventArgs e)
        {
            // Only NumericUpDown controls subscribe to this handler in the designer, so the cast
            // holds for every sender.
            NumericUpDown nud = (NumericUpDown)sender;
            // Both Delete and Backspace can leave the box with no text at all.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // An empty box still has its last committed Value. Writing it back shows that
                // number again instead of a blank. For example, a box holding 3.5 that the user
                // clears shows "3.5" again when the key is released.
                if (nud.Text.Length == 0) nud.Text = nud.Value.ToString();
            }
        }
        /// <summary>
        /// 檢查是否已自動分析
        /// </summary>
        private void CheckAutoAnalysis()
        {
            // Precondition: the MDI parent must be frmMain, because its IsAutoMode flag decides
            // whether input changes recompute results at once.
            frmMain frmParent = (frmMain)this.MdiParent;
            if (frmParent.IsAutoMode)
            {
                // In auto mode, results are recomputed on each trigger (report tab, OK in a
                // turn-ratio dialog). Otherwise they change only when btnAnalysis is pressed.
                DoAnalysis();
            }
        }

        /// <summary>
        /// 自動化預設值功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudEnabledChanged(object sender, EventArgs e)
        {
            // Every sender is a NumericUpDown subscribed in the designer. The control's Name
            // string selects the default, so renaming a control in the designer silently sends it
            // to the default branch.
            NumericUpDown nud = (NumericUpDown)sender;
            // Only switching off resets the value. Switching back on keeps whatever the reset
            // wrote, so a user's earlier entry is not restored.
            if (!nud.Enabled)
            {
                //Auto： 機車寬、機車長、機車停等區比例。
                switch (nud.Name)
                {
                    // The motorcycle waiting-area defaults are the same numbers the designer gives
                    // these boxes at start-up, so disabling and re-enabling returns them to their
                    // initial state.
                    case "nudMWL":
                        nud.Value = 5;
                        break;
                    case "nudMWW":
                        nud.Value = 3;
                        break;
                    case "nudMWF":
                        nud.Value = 60;
                        break;
                    case "nudMWD":
                        nud.Value = 0.62M;
                        break;
                    // These boxes have a designer Minimum of 10. Resetting them to 0 like the
                    // others would throw ArgumentOutOfRangeException, so they get 10.
                    case "nudBFQ_LT":
                    case "nudBFQ_T":
                    case "nudBFQ_TR":
                        nud.Value = 10;
                        break;
                    // Green-time adjustments return to 3.5, the designer's initial value, instead
                    // of 0.
                    case "nudDeltaG_LT":
                    case "nudDeltaG_T":
                    case "nudDeltaG_TR":
                    case "nudDeltaG_M":
                        nud.Value = 3.5M;
                        break;
                    default:
                        // Zero is within range for every other subscribed box, including the slope
                        // boxes whose Minimum is -20.
                        nud.Value = 0;
                        break;
                }
            }
        }

        #endregion

        #region 車道數與狀態 / 調整啟用狀態
        /// <summary>
        /// 左轉車道數設置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudN_LT_ValueChanged(object sender, EventArgs e)
        {
            // Lane count 0 means the left-turn group is not analyzed. Every dependent input is
            // switched off, and the EnabledChanged handlers of those controls then reset their
            // values or unchecked states.
            nudW_LT.Enabled = nudN_LT.Value > 0;
            // A bus lane and a bus stop exclude each other, so the bus-lane box is available only
            // while the stop box is unchecked.
            chkBus_LT.Enabled = nudN_LT.Value > 0 && !chkStop_LT.Checked;
            // Same exclusion seen from the stop side. The chkBus_LT line above may uncheck the bus
            // box, and that CheckedChanged sets chkStop_LT.Enabled to true. This line runs
            // afterwards and restores false when the count is 0, so the two lines must stay in
            // this order.
            chkStop_LT.Enabled = nudN_LT.Value > 0 ? !chkBus_LT.Checked : false;
            chkParking_LT.Enabled = nudN_LT.Value > 0;
            chkWalker_LT.Enabled = nudN_LT.Value > 0;
            nudS_LT.Enabled = nudN_LT.Value > 0;
            nudGreen_LT.Enabled = nudN_LT.Value > 0;
            nudDeltaG_LT.Enabled = nudN_LT.Value > 0;
            // The button is switched off but its Tag, holding the vehicle mix, is kept. Raising
            // the count again makes the old mix available to calLT and SaveFileToXml.
            btnTurn_LT.Enabled = nudN_LT.Value > 0;
        }

        /// <summary>
        /// 直行車道數設置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudN_T_ValueChanged(object sender, EventArgs e)
        {
            // Through-lane counterpart of nudN_LT_ValueChanged. There is no pedestrian input for
            // this group.
            nudW_T.Enabled = nudN_T.Value > 0;
            chkBus_T.Enabled = nudN_T.Value > 0 && !chkStop_T.Checked;
            chkStop_T.Enabled = nudN_T.Value > 0 ? !chkBus_T.Checked : false;
            chkParking_T.Enabled = nudN_T.Value > 0;
            nudS_T.Enabled = nudN_T.Value > 0;
            nudGreen_T.Enabled = nudN_T.Value > 0;
            nudDeltaG_T.Enabled = nudN_T.Value > 0;
            btnTurn_T.Enabled = nudN_T.Value > 0;
            // The center-separation options feed only calT, so they are hidden instead of disabled
            // when there are no through lanes.
            grpSeprate.Visible = nudN_T.Value > 0;
        }
        /// <summary>
        /// 右轉車道數設置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudN_TR_ValueChanged(object sender, EventArgs e)
        {
            // Right-turn counterpart. It also controls the motorcycle waiting-area panel, which
            // belongs to this group.
            nudW_TR.Enabled = nudN_TR.Value > 0;
            chkBus_TR.Enabled = nudN_TR.Value > 0 && !chkStop_TR.Checked;
            chkStop_TR.Enabled = nudN_TR.Value > 0 ? !chkBus_TR.Checked : false;
            chkParking_TR.Enabled = nudN_TR.Value > 0;
            chkWalker_TR.Enabled = nudN_TR.Value > 0;
            nudS_TR.Enabled = nudN_TR.Value > 0;
            nudGreen_TR.Enabled = nudN_TR.Value > 0;
            nudDeltaG_TR.Enabled = nudN_TR.Value > 0;
            // Disabling the panel also switches off the boxes inside it. The child nudMW* boxes
            // raise EnabledChanged and are reset to their defaults by nudEnabledChanged, while
            // chkMotoStop keeps its checked state.
            pnlMotoStop.Enabled = nudN_TR.Value > 0;
            btnTurn_TR.Enabled = nudN_TR.Value > 0;
        }

        /// <summary>
        /// 本地道車道數設置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudN_M_ValueChanged(object sender, EventArgs e)
        {
            // Counterpart for the group whose results appear in the _M boxes. Its width box has no
            // EnabledChanged handler, so it keeps its value.
            nudW_M.Enabled = nudN_M.Value > 0;
            nudS_M.Enabled = nudN_M.Value > 0;
            nudGreen_M.Enabled = nudN_M.Value > 0;
            nudDeltaG_M.Enabled = nudN_M.Value > 0;
            // Hiding the separation group also hides its combos, and BindHtml's CheckItemVisible
            // then blanks their report cells.
            grpMotoSeprate.Visible = nudN_M.Value > 0;
            // Disabling the value read by nudLS resets it to 0 through nudEnabledChanged.
            nudLS.Enabled = nudN_M.Value > 0;
            btnTurn_M.Enabled = nudN_M.Value > 0;

        }

        /// <summary>
        /// 若公車不啟用則公車設定為不啟用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBus_TR_EnabledChanged(object sender, EventArgs e)
        {
            // Assigning Enabled (false) unchecks the box. The resulting CheckedChanged switches
            // chkStop_TR back on, which the caller's next line may override.
            if (!chkBus_TR.Enabled) chkBus_TR.Checked = chkBus_TR.Enabled;
        }

        /// <summary>
        /// Same rule for the through group: a bus-lane box that cannot be used is never left
        /// checked.
        /// </summary>
        private void chkBus_T_EnabledChanged(object sender, EventArgs e)
        {
            if (!chkBus_T.Enabled) chkBus_T.Checked = chkBus_T.Enabled;
        }
        /// <summary>
        /// Same rule for the left-turn group.
        /// </summary>
        private void chkBus_LT_EnabledChanged(object sender, EventArgs e)
        {
            if (!chkBus_LT.Enabled) chkBus_LT.Checked = chkBus_LT.Enabled;
        }

        /// <summary>
        /// When the stop box becomes usable, its dependent inputs follow its checked state. When it
        /// becomes unusable, it is unchecked and both inputs are switched off.
        /// </summary>
        private void chkStop_LT_EnabledChanged(object sender, EventArgs e)
        {
            if (chkStop_LT.Enabled)
            {
                // Re-enabling only mirrors Checked. If the box was unchecked while disabled, BIN
                // and BFQ stay off and keep their reset values.
                nudBIN_LT.Enabled = chkStop_LT.Checked;
                nudBFQ_LT.Enabled = chkStop_LT.Checked;
            }
            else
            {
                // Unchecking raises chkStop_LT_CheckedChanged, which also disables chkBusTurn_LT
                // and recomputes chkBus_LT.Enabled from the lane count.
                chkStop_LT.Checked = chkStop_LT.Enabled;
                nudBIN_LT.Enabled = chkStop_LT.Enabled;
                nudBFQ_LT.Enabled = chkStop_LT.Enabled;
            }
        }
        /// <summary>
        /// Through-group version of the stop-box rule above.
        /// </summary>
        private void chkStop_T_EnabledChanged(object sender, EventArgs e)
        {
            if (chkStop_T.Enabled)
            {
                nudBIN_T.Enabled = chkStop_T.Checked;
                nudBFQ_T.Enabled = chkStop_T.Checked;
            }
            else
            {
                chkStop_T.Checked = chkStop_T.Enabled;
                nudBIN_T.Enabled = chkStop_T.Enabled;
                nudBFQ_T.Enabled = chkStop_T.Enabled;
            }
        }
        /// <summary>
        /// Right-turn version of the stop-box rule above.
        /// </summary>
        private void chkStop_TR_EnabledChanged(object sender, EventArgs e)
        {
            if (chkStop_TR.Enabled)
            {
                nudBIN_TR.Enabled = chkStop_TR.Checked;
                nudBFQ_TR.Enabled = chkStop_TR.Checked;
            }
            else
            {
                chkStop_TR.Checked = chkStop_TR.Enabled;
                nudBIN_TR.Enabled = chkStop_TR.Enabled;
                nudBFQ_TR.Enabled = chkStop_TR.Enabled;
            }
        }

        /// <summary>
        /// Unlike the stop box, a disabled parking box keeps its checked state. Only its frequency
        /// input is switched off and reset to 0. calLT still reads chkParking_LT.Checked, but that
        /// code is skipped when the lane count is 0.
        /// </summary>
        private void chkParking_LT_EnabledChanged(object sender, EventArgs e)
        {
            if (chkParking_LT.Enabled)
            {
                nudSFQ_LT.Enabled = chkParking_LT.Checked;
            }
            else
            {
                nudSFQ_LT.Enabled = chkParking_LT.Enabled;
            }
        }
        /// <summary>
        /// Through-group parking rule.
        /// </summary>
        private void chkParking_T_EnabledChanged(object sender, EventArgs e)
        {
            if (chkParking_T.Enabled)
            {
                nudSFQ_T.Enabled = chkParking_T.Checked;
            }
            else
            {
                nudSFQ_T.Enabled = chkParking_T.Enabled;
            }
        }
        /// <summary>
        /// Right-turn parking rule.
        /// </summary>
        private void chkParking_TR_EnabledChanged(object sender, EventArgs e)
        {
            if (chkParking_TR.Enabled)
            {
                nudSFQ_TR.Enabled = chkParking_TR.Checked;
            }
            else
            {
                nudSFQ_TR.Enabled = chkParking_TR.Enabled;
            }
        }


        /// <summary>
        /// The two pedestrian inputs follow the walker box. When the box itself is disabled they
        /// are switched off, which resets both to 0.
        /// </summary>
        private void chkWalker_LT_EnabledChanged(object sender, EventArgs e)
        {
            if (chkWalker_LT.Enabled)
            {
                nudPN_LT.Enabled = chkWalker_LT.Checked;
                nudPCS_LT.Enabled = chkWalker_LT.Checked;
            }
            else
            {
                nudPN_LT.Enabled = chkWalker_LT.Enabled;
                nudPCS_LT.Enabled = chkWalker_LT.Enabled;
            }
        }
        /// <summary>
        /// Right-turn pedestrian rule. The through group has no pedestrian inputs.
        /// </summary>
        private void chkWalker_TR_EnabledChanged(object sender, EventArgs e)
        {
            if (chkWalker_TR.Enabled)
            {
                nudPN_TR.Enabled = chkWalker_TR.Checked;
                nudPCS_TR.Enabled = chkWalker_TR.Checked;
            }
            else
            {
                nudPN_TR.Enabled = chkWalker_TR.Enabled;
                nudPCS_TR.Enabled = chkWalker_TR.Enabled;
            }
        }
        #endregion

        #region 調整其他元件
        private void nudW_TR_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 公車啟用與調整所有號誌相關啟用狀態。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBus_TR_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the bus-lane box blocks the stop box. Disabling the stop box unchecks it
            // through chkStop_TR_EnabledChanged.
            chkStop_TR.Enabled = !chkBus_TR.Checked;
        }

        /// <summary>
        /// Through-group exclusion of bus lane and bus stop.
        /// </summary>
        private void chkBus_T_CheckedChanged(object sender, EventArgs e)
        {
            chkStop_T.Enabled = !chkBus_T.Checked;
        }

        /// <summary>
        /// Left-turn exclusion of bus lane and bus stop.
        /// </summary>
        private void chkBus_LT_CheckedChanged(object sender, EventArgs e)
        {
            chkStop_LT.Enabled = !chkBus_LT.Checked;
        }

        private void chkStop_LT_CheckedChanged(object sender, EventArgs e)
        {
            // A checked stop box makes the stop inputs and the bus-turn box usable, and unchecking
            // switches all three off. chkBusTurn_LT's CheckedChanged may then change BIN and BFQ
            // again.
            nudBIN_LT.Enabled = chkStop_LT.Checked;
            nudBFQ_LT.Enabled = chkStop_LT.Checked;
            chkBusTurn_LT.Enabled = chkStop_LT.Checked;
            // The lane-count test keeps the bus box off for a group with no lanes, even when the
            // stop box is unchecked.
            chkBus_LT.Enabled = nudN_LT.Value > 0 ? !chkStop_LT.Checked : false;
        }

        private void chkStop_T_CheckedChanged(object sender, EventArgs e)
        {
            // Through-group stop handling, same as the left-turn version.
            nudBIN_T.Enabled = chkStop_T.Checked;
            nudBFQ_T.Enabled = chkStop_T.Checked;
            chkBusTurn_T.Enabled = chkStop_T.Checked;
            chkBus_T.Enabled = nudN_T.Value > 0 ? !chkStop_T.Checked : false;
        }
        private void chkStop_TR_CheckedChanged(object sender, EventArgs e)
        {
            // Right-turn stop handling, same as the left-turn version.
            nudBIN_TR.Enabled = chkStop_TR.Checked;
            nudBFQ_TR.Enabled = chkStop_TR.Checked;
            chkBusTurn_TR.Enabled = chkStop_TR.Checked;
            chkBus_TR.Enabled = nudN_TR.Value > 0 ? !chkStop_TR.Checked : false;
        }
        private void chkBusTurn_T_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the bus-turn box switches BIN and BFQ off, so nudEnabledChanged resets them
            // to 0 and 10. calT reads their current values when it computes FB_T.
            nudBIN_T.Enabled = !chkBusTurn_T.Checked;
            nudBFQ_T.Enabled = !chkBusTurn_T.Checked;
        }

        private void chkBusTurn_TR_CheckedChanged(object sender, EventArgs e)
        {
            // Right-turn version. Switching off resets nudBIN_TR to 0 and nudBFQ_TR to 10.
            nudBIN_TR.Enabled = !chkBusTurn_TR.Checked;
            nudBFQ_TR.Enabled = !chkBusTurn_TR.Checked;
        }

        private void chkBusTurn_LT_CheckedChanged(object sender, EventArgs e)
        {
            // Left-turn version of the same inverse link.
            nudBIN_LT.Enabled = !chkBusTurn_LT.Checked;
            nudBFQ_LT.Enabled = !chkBusTurn_LT.Checked;
        }

        /// <summary>
        /// 停車啟用與調整網誌相關啟用狀態。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkParking_LT_CheckedChanged(object sender, EventArgs e)
        {
            // The parking frequency is used only while parking is checked. Switching it off resets
            // it to 0.
            nudSFQ_LT.Enabled = chkParking_LT.Checked;
        }
        private void chkParking_T_CheckedChanged(object sender, EventArgs e)
        {
            nudSFQ_T.Enabled = chkParking_T.Checked;
        }

        private void chkParking_TR_CheckedChanged(object sender, EventArgs e)
        {
            nudSFQ_TR.Enabled = chkParking_TR.Checked;
        }
        private void chkWalker_LT_CheckedChanged(object sender, EventArgs e)
        {
            // Pedestrian count and the second pedestrian input are usable only while the walker
            // box is checked.
            nudPN_LT.Enabled = chkWalker_LT.Checked;
            nudPCS_LT.Enabled = chkWalker_LT.Checked;
        }

        private void chkWalker_TR_CheckedChanged(object sender, EventArgs e)
        {
            nudPN_TR.Enabled = chkWalker_TR.Checked;
            nudPCS_TR.Enabled = chkWalker_TR.Checked;
        }
        /// <summary>
        /// 設定機車停等區寬與車道一致
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMotoStop_CheckedChanged(object sender, EventArgs e)
        {
            // All waiting-area inputs and the second slope used by calTR follow this box.
            // Unchecking resets the MW* boxes to their defaults and nudSA_TR to 0.
            nudMWW.Enabled = chkMotoStop.Checked;
            nudMWL.Enabled = chkMotoStop.Checked;
            nudMWF.Enabled = chkMotoStop.Checked;
            nudMWD.Enabled = chkMotoStop.Checked;
            nudSA_TR.Enabled = chkMotoStop.Checked;

            if (chkMotoStop.Checked)
            {
                // A one-time copy of the right-turn lane width, taken at the moment of checking.
                // Both boxes have a Maximum of 8, so the copy always fits. Later width edits are
                // not copied.
                nudMWW.Value = nudW_TR.Value;
            }
        }
        #endregion

        #region 轉向比例相關
        /// <summary>
        /// 開啟左轉資料並存入設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurn_LT_Click(object sender, EventArgs e)
        {
            // The dialog is told which lane group it edits. The result is kept only in this
            // button's Tag, which calLT and SaveFileToXml read later.
            frmTurnRatio frm = new frmTurnRatio();
            frm.LaneType = TurnData.TurnTypes.LeftThrough;
            // An earlier mix, if any, is handed to the dialog so editing starts from it.
            if (this.btnTurn_LT.Tag != null) frm.tData = (TurnData)this.btnTurn_LT.Tag;
            // Cancel leaves the Tag unchanged. OK replaces it and, in auto mode, recomputes all
            // results.
            if (frm.ShowDialog() == DialogResult.OK) { this.btnTurn_LT.Tag = frm.tData; CheckAutoAnalysis(); }
        }
        /// <summary>
        /// 開啟直行資料並存入設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurn_T_Click(object sender, EventArgs e)
        {
            frmTurnRatio frm = new frmTurnRatio();
            frm.LaneType = TurnData.TurnTypes.Through;
            if (this.btnTurn_T.Tag != null) frm.tData = (TurnData)this.btnTurn_T.Tag;
            if (frm.ShowDialog() == DialogResult.OK) { this.btnTurn_T.Tag = frm.tData; CheckAutoAnalysis(); }
        }
        /// <summary>
        /// 開啟右轉資料並存入設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurn_TR_Click(object sender, EventArgs e)
        {
            frmTurnRatio frm = new frmTurnRatio();
            frm.LaneType = TurnData.TurnTypes.RightThrough;
            // The right-turn dialog also gets the lane width and an effective green time.
            frm.LaneWidth = (float)nudW_TR.Value;
            // Effective green is entered green plus adjustment minus the waiting-area time from
            // getMWT, with 1 substituted for any disabled waiting-area input. The same inputs feed
            // calTR. For example, 30 + 3.5 − 2.0 = 31.5 rounds away from zero to 32.
            frm.GreenTime = (int)Math.Round(nudGreen_TR.Value + nudDeltaG_TR.Value - (decimal)UnderPassFuns.getMWT(chkMotoStop.Checked, (float)(nudMWF.Enabled ? nudMWF.Value : 1), (float)(nudMWL.Enabled ? nudMWL.Value : 1)), MidpointRounding.AwayFromZero);
            if (this.btnTurn_TR.Tag != null) frm.tData = (TurnData)this.btnTurn_TR.Tag;
            if (frm.ShowDialog() == DialogResult.OK) { this.btnTurn_TR.Tag = frm.tData; CheckAutoAnalysis(); }
        }
        /// <summary>
        /// 開啟本地道資料並存入設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurn_M_Click(object sender, EventArgs e)
        {
            // Mix for the group shown in the _M result boxes. calM only checks that this Tag is
            // set.
            frmTurnRatio frm = new frmTurnRatio();
            frm.LaneType = TurnData.TurnTypes.Moto;
            if (this.btnTurn_M.Tag != null) frm.tData = (TurnData)this.btnTurn_M.Tag;
            if (frm.ShowDialog() == DialogResult.OK) { this.btnTurn_M.Tag = frm.tData; CheckAutoAnalysis(); }
        }
        #endregion

        #region 【主要】開始分析
        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            // The manual trigger. Auto mode reaches DoAnalysis through CheckAutoAnalysis instead.
            DoAnalysis();
        }
        /// <summary>
        /// 執行分析
        /// </summary>
        private void DoAnalysis()
        {
            // Results of an earlier run are cleared, so a lane group that is no longer analyzed
            // shows none.
            foreach (TextBox txt in this.grpResult.Controls.OfType<TextBox>()) txt.Text = "";
            // Each group runs only with at least one lane. Inside, each cal method also returns at
            // once when its turn-ratio Tag is null, leaving that group's boxes empty.
            if (this.nudN_LT.Value > 0) calLT();
            if (this.nudN_T.Value > 0) calT();
            if (this.nudN_TR.Value > 0) calTR();
            if (this.nudN_M.Value > 0) calM();
        }

        /// <summary>
        /// 計算左轉道要求等向數、飽和狀況、服務水準
        /// </summary>
        void calLT()
        {
            // No mix has been entered, so nothing is computed and the boxes cleared by DoAnalysis
            // stay blank.
            if (this.btnTurn_LT.Tag == null)
            {
                return;
            }
            else
            {
                TurnData tData = (TurnData)this.btnTurn_LT.Tag;
                // Effective green is entered green plus adjustment. For example, 20 + 3.5 gives
                // 23.5, shown as "23.5".
                float G = (float)(nudGreen_LT.Value + nudDeltaG_LT.Value);
                txtG_LT.Text = G.ToString("F1");
                // Continuing the example, 0.210 + 0.426 × 23.5 = 10.221, which rounds to 10.22.
                // Only one decimal, "10.2", is shown, but 10.22 enters the capacity.
                float NG_LT = (float)Math.Round(0.210f + 0.426f * G, 2, MidpointRounding.AwayFromZero);
                float FG_LT;
                // The branch tests the entered green, not G. For example, green 18 with 3.5 added
                // gives G = 21.5, yet the first formula is still used.
                if (nudGreen_LT.Value < 20)
                {
                    // With G = 21.5 and slope 2: 1 − (0.450 − 0.19092) × 2 / 5.5 ≈ 0.906, which
                    // rounds to 0.91. Negative slopes, down to the box Minimum of −20, give a
                    // factor above 1.
                    FG_LT = (float)Math.Round(1f - (0.450f - 0.00888f * G) * (float)nudS_LT.Value / 5.5f, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    FG_LT = (float)Math.Round(1f - (0.320f - 0.00227f * G) * (float)nudS_LT.Value / 5.5f, 2, MidpointRounding.AwayFromZero);
                }
                // Each vehicle class adds its share times (factor − 1) to the denominator. If only
                // 10% through buses had a factor of 2, this gives 1 / 1.1 ≈ 0.91. A mix whose
                // factors are all 1 gives 1.00.
                float FV_LT = (float)Math.Round(1 / (1 + tData.ThroughMotoPercent / 100f * (tData.ThroughMotoFactor() - 1) + tData.ThroughCarPercent / 100f * (tData.ThroughCarFactor() - 1) + tData.ThroughBusPercent / 100f * (tData.ThroughBusFactor() - 1) + tData.LeftMotoPercent / 100f * (tData.LeftMotoFactor() - 1) + tData.LeftCarPercent / 100f * (tData.LeftCarFactor() - 1) + tData.LeftBusPercent / 100f * (tData.LeftBusFactor() - 1)), 2, MidpointRounding.AwayFromZero);

                // Displayed values are formatted from the rounded floats, with one decimal for the
                // count and two for the factors.
                txtNG_LT.Text = NG_LT.ToString("F1");
                txtFG_LT.Text = FG_LT.ToString("F2");
                txtFV_LT.Text = FV_LT.ToString("F2");

                //受巴士影響折減
                float FB_LT = chkStop_LT.Checked ? (chkBusTurn_LT.Checked ? (float)Math.Round(UnderPassFuns.getF0((int)nudN_LT.Value) * UnderPassFuns.getBETA((int)nudBFQ_LT.Value, 1) * UnderPassFuns.getBETA((int)nudBIN_LT.Value, 2), 2, MidpointRounding.AwayFromZero) : 1) : 1;
                // FB_LT stays 1 unless both the stop and bus-turn boxes are checked. Then it is
                // getF0(lanes) × getBETA(BFQ, 1) × getBETA(BIN, 2), rounded to two decimals.
                txtFB_LT.Text = FB_LT.ToString("F2");
                //受停車影響折減
                float FS_LT = chkParking_LT.Checked ? (float)UnderPassFuns.getFS((int)nudN_LT.Value, (float)nudSFQ_LT.Value) : 1;
                // Parking reduces capacity through getFS(lane count, parking frequency). Without
                // parking the factor is exactly 1.
                txtFS_LT.Text = FS_LT.ToString("F2");
                //阻抗（終值=1）
                txtFZ_LT.Text = "1.00";
                //受行人影響折減
                double FP_LT = 1;
                // A disabled pedestrian input is replaced by 1 before getFP is called. An
                // unchecked walker box keeps FP at 1.
                if (this.chkWalker_LT.Checked)
                {
                    FP_LT = UnderPassFuns.getFP(nudPN_LT.Enabled ? this.nudPN_LT.Value : 1, nudPCS_LT.Enabled ? this.nudPCS_LT.Value : 1, tData);
                }
                txtFP_LT.Text = FP_LT.ToString("F2");

                //最大服務交通量
                double C_LT = 3600 * NG_LT * FV_LT * FG_LT * FB_LT * FS_LT * 1 * FP_LT / (double)nudCycle.Value;
                // Capacity is 3600 × NG × FV × FG × FB × FS × FP / cycle, with FZ fixed at 1.
                // Example: 10.22 × 0.91 × 0.91 × 30 (3600 / 120) ≈ 254. A cycle of 0 divides by
                // zero in double arithmetic, so the result is infinite or NaN rather than an
                // exception.
                txtC_LT.Text = C_LT.ToString("F0");

            }
        }

        void calT()
        {
            // Through-group calculation, skipped when no mix is stored on btnTurn_T.
            if (this.btnTurn_T.Tag == null)
            {
                return;
            }
            else
            {
                TurnData tData = (TurnData)this.btnTurn_T.Tag;
                float G = (float)(nudGreen_T.Value + nudDeltaG_T.Value);
                txtG_T.Text = G.ToString("F1");
                // Stays null when the entered green is below 5, because no branch below assigns
                // it. That case is shown as "-".
                float? NG_T = null;
                // Index 1 is stored as "BLOCK" and index 0 as "LINE" by SaveFileToXml. Within
                // each, the bus-lane and speed boxes pick one pair of curves: quadratic up to a
                // green threshold, linear above it.
                if (cmbSeprate.SelectedIndex == 1)
                {
                    // Without speed separation, the bus-lane box chooses between the two curve
                    // pairs for this separation type.
                    if (!this.chkSeprateSpeed.Checked && !this.chkBus_T.Checked)
                    {
                        if (nudGreen_T.Value >= 5 && nudGreen_T.Value <= 55)
                            NG_T = (-0.77f + 0.475f * G + 0.001273f * G * G);
                        else if (nudGreen_T.Value > 55)
                            NG_T = (-3.69f + 0.598f * G);
                    }
                    else if (!this.chkSeprateSpeed.Checked && this.chkBus_T.Checked)
                    {
                        if (nudGreen_T.Value >= 5 && nudGreen_T.Value <= 60)
                            NG_T = (-0.98f + 0.426f * G + 0.001105f * G * G);
                        else if (nudGreen_T.Value > 60)
                            NG_T = (-5.40f + 0.566f * G);
                    }
                    else if (this.chkSeprateSpeed.Checked)
                    {
                        // Speed separation takes precedence over the bus-lane box for this
                        // separation type.
                        if (nudGreen_T.Value >= 5 && nudGreen_T.Value <= 50)
                            NG_T = (-0.59f + 0.428f * G + 0.001250f * G * G);
                        else if (nudGreen_T.Value > 50)
                            NG_T = (-4.36f + 0.566f * G);
                    }
                }
                else if (cmbSeprate.SelectedIndex == 0)
                {
                    if (this.chkSeprateSpeed.Checked)
                    {
                        if (nudGreen_T.Value >= 5 && nudGreen_T.Value <= 50)
                            NG_T = (-0.88f + 0.437f * G + 0.001783f * G * G);
                        else if (nudGreen_T.Value > 50)
                            NG_T = (-3.7f + 0.582f * G);
                    }
                    else
                    {
                        // Example for index 0 without speed separation, green 30 and G = 33.5:
                        // −0.71 + 14.137 + 1.683 = 15.11, shown as "15.1".
                        if (nudGreen_T.Value >= 5 && nudGreen_T.Value <= 70)
                            NG_T = (-0.71f + 0.422f * G + 0.0015f * G * G);
                        else if (nudGreen_T.Value > 70)
                            NG_T = (-8.68f + 0.638f * G);
                    }
                }
                // Rounding keeps null as null, so the missing-curve case survives to the display
                // and capacity steps.
                NG_T = (NG_T.HasValue ? (float)Math.Round((double)NG_T, 2, MidpointRounding.AwayFromZero) : NG_T);
                txtNG_T.Text = !NG_T.HasValue ? "-" : ((float)NG_T).ToString("F1");
                float FG_T;
                // The separation type also selects the slope factor: linear for index 1,
                // exponential decay toward 0.77 or 0.72 for index 0.
                if (cmbSeprate.SelectedIndex == 1)
                {
                    if (nudGreen_T.Value < 20)
                    {
                        FG_T = 0.93f - 0.01238f * (float)this.nudS_T.Value;
                    }
                    else
                    {
                        FG_T = 0.92f - 0.006390f * (float)this.nudS_T.Value;
                    }
                }
                else
                {
                    if (nudGreen_T.Value < 20)
                    {
                        FG_T = 0.77f + 0.23f * (float)Math.Exp((double)this.nudS_T.Value / -5.708);
                    }
                    else
                    {
                        // With slope 2 and green of at least 20: 0.72 + 0.28 × e^(−2/5.537) ≈
                        // 0.915, which rounds to 0.92. A slope of 0 gives exactly 1.00.
                        FG_T = 0.72f + 0.28f * (float)Math.Exp((double)this.nudS_T.Value / -5.537);
                    }
                }
                FG_T = (float)Math.Round(FG_T, 2, MidpointRounding.AwayFromZero);
                // Only the through-bus share enters this group's vehicle factor.
                float FV_T = (float)Math.Round(1 / (1 + tData.ThroughBusPercent / 100f * (tData.ThroughBusFactor() - 1)), 2, MidpointRounding.AwayFromZero);

                txtFG_T.Text = FG_T.ToString("F2");
                txtFV_T.Text = FV_T.ToString("F2");

                //受巴士影響折減
                float FB_T = chkStop_T.Checked ? (chkBusTurn_T.Checked ? (float)Math.Round(UnderPassFuns.getF0((int)nudN_T.Value) * UnderPassFuns.getBETA((int)nudBFQ_T.Value, 1) * UnderPassFuns.getBETA((int)nudBIN_T.Value, 2), 2, MidpointRounding.AwayFromZero) : 1) : 1;
                // Same bus-stop factor rule as the left-turn group, using the through-group
                // inputs.
                txtFB_T.Text = FB_T.ToString("F2");
                //受停車影響折減
                float FS_T = chkParking_T.Checked ? (float)UnderPassFuns.getFS((int)nudN_T.Value, (float)nudSFQ_T.Value) : 1;
                // Same parking factor rule, using the through-group lane count and frequency.
                txtFS_T.Text = FS_T.ToString("F2");
                //阻抗（終值=1）
                txtFZ_T.Text = "1.00";

                //最大服務交通量
                if (NG_T.HasValue)
                {
                    // Same capacity form as calLT but without a pedestrian factor.
                    double C_T = 3600 * (double)NG_T * FV_T * FG_T * FB_T * FS_T * 1 / (double)nudCycle.Value;
                    // A cycle of 0 with a non-zero numerator gives infinity, which is shown as "∞"
                    // instead of a number.
                    if (double.IsInfinity(C_T))
                    {
                        txtC_T.Text = "∞";
                    }
                    else
                    {
                        txtC_T.Text = C_T.ToString("F0");
                    }
                }
                else
                {
                    txtC_T.Text = "-";
                }
            }
        }

        void calTR()
        {
            // Right-turn calculation, skipped when btnTurn_TR has no stored mix.
            if (this.btnTurn_TR.Tag == null)
            {
                return;
            }
            else
            {
                TurnData tData = (TurnData)this.btnTurn_TR.Tag;

                // Waiting-area time, with 1 replacing any disabled input. The same expression
                // feeds GreenTime in btnTurn_TR_Click, so the dialog and this result use one green
                // value.
                float MWT = UnderPassFuns.getMWT(chkMotoStop.Checked, (float)(nudMWF.Enabled ? nudMWF.Value : 1), (float)(nudMWL.Enabled ? nudMWL.Value : 1));
                txtMWT_TR.Text = MWT.ToString("F1");
                // G is rounded to one decimal before it enters the curves below.
                float G = (float)Math.Round(nudGreen_TR.Value + nudDeltaG_TR.Value - (decimal)MWT, 1, MidpointRounding.AwayFromZero);
                txtG_TR.Text = G.ToString("F1");

                // Four logistic terms of getSi_TR (index 1–4) are weighted and summed with a
                // constant offset. The resulting score goes into one more logistic on the next
                // line.
                double tmpNG_TR = -2.4821 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR(1, G, (float)nudW_TR.Value, tData))) +
                -1.7453 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR(2, G, (float)nudW_TR.Value, tData))) +
                -8.0000 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR(3, G, (float)nudW_TR.Value, tData))) +
                10.8480 / (1 + Math.Exp(-1 * UnderPassFuns.getSi_TR(4, G, (float)nudW_TR.Value, tData))) - 8.0618;
                // The outer logistic maps any score into the open range 0–140. This value is also
                // shown on its own in txtNgHCM_TR with two decimals.
                tmpNG_TR = Math.Round(140 / (1 + Math.Exp(-1 * tmpNG_TR)), 2, MidpointRounding.AwayFromZero);
                // The curve value is then shifted by a quadratic in getP(tData).
                double NG_TR = tmpNG_TR - 1.51 - 1.97 * UnderPassFuns.getP(tData) + 361.6 * Math.Pow(UnderPassFuns.getP(tData), 2);
                NG_TR = (float)Math.Round(NG_TR, 2, MidpointRounding.AwayFromZero);
                txtNG_TR.Text = NG_TR.ToString("F1");
                txtNgHCM_TR.Text = tmpNG_TR.ToString("F2");

                float FG = 0;
                float FGA_TR = 0, FGB_TR = 0;
                // With a waiting area, two slope factors are computed, FGA from nudSA_TR and FGB
                // from nudS_TR, and the single factor box shows "-". Each is 1 − 0.05 × slope; for
                // example, slope 2 gives 0.90 and slope −4 gives 1.20.
                if (chkMotoStop.Checked)
                {
                    FGA_TR = (float)Math.Round(1 - 0.05M * nudSA_TR.Value, 2, MidpointRounding.AwayFromZero);
                    FGB_TR = (float)Math.Round(1 - 0.05M * nudS_TR.Value, 2, MidpointRounding.AwayFromZero);
                    txtFGA_TR.Text = FGA_TR.ToString("F2");
                    txtFGB_TR.Text = FGB_TR.ToString("F2");
                    txtFG_TR.Text = "-";
                }
                else
                {
                    txtFGA_TR.Text = "-";
                    txtFGB_TR.Text = "-";
                    // Without a waiting area, one factor from nudS_TR is used and the two split
                    // boxes show "-".
                    FG = (float)Math.Round(1 - 0.05M * nudS_TR.Value, 2, MidpointRounding.AwayFromZero);
                    txtFG_TR.Text = FG.ToString("F2");
                }

                // Same bus-stop factor rule, using the right-turn inputs.
                float FB_TR = chkStop_TR.Checked ? (chkBusTurn_TR.Checked ? (float)Math.Round(UnderPassFuns.getF0((int)nudN_TR.Value) * UnderPassFuns.getBETA((int)nudBFQ_TR.Value, 1) * UnderPassFuns.getBETA((int)nudBIN_TR.Value, 2), 2, MidpointRounding.AwayFromZero) : 1) : 1;
                txtFB_TR.Text = FB_TR.ToString("F2");
                //受停車影響折減
                float FS_TR = chkParking_TR.Checked ? (float)UnderPassFuns.getFS((int)nudN_TR.Value, (float)nudSFQ_TR.Value) : 1;
                // Same parking factor rule, using the right-turn inputs.
                txtFS_TR.Text = FS_TR.ToString("F2");
                //受行人影響折減
                double FP_TR = 1;
                if (this.chkWalker_TR.Checked)
                {
                    // Disabled pedestrian inputs are replaced by 1, as in calLT.
                    FP_TR = UnderPassFuns.getFP(nudPN_TR.Enabled ? this.nudPN_TR.Value : 1, nudPCS_TR.Enabled ? this.nudPCS_TR.Value : 1, tData);
                }
                txtFP_TR.Text = FP_TR.ToString("F2");

                //最大服務交通量
                double C_TR;
                if (chkMotoStop.Checked)
                {
                    // Waiting-area count = MWD × MWF / 100 × MWL × MWW. With the defaults, 0.62 ×
                    // 0.6 × 5 × 3 = 5.58, shown as "5.6".
                    float tmpNG_M = (float)(nudMWD.Value * nudMWF.Value / 100 * nudMWL.Value * nudMWW.Value);
                    // The waiting area and the lane add their counts, each with its own slope
                    // factor, before the shared factors and cycle apply. Example: (5.58 × 1 + 10 ×
                    // 1) × 30 ≈ 467.
                    C_TR = Math.Round(3600 * (tmpNG_M * FGA_TR + NG_TR * FGB_TR) * FB_TR * FS_TR * FP_TR / (double)nudCycle.Value, MidpointRounding.AwayFromZero);
                    txtC_TR.Text = C_TR.ToString("F0");
                    txtM_TR.Text = tmpNG_M.ToString("F1");
                }
                else
                {
                    // The factor is read back from the two-decimal text written above. It equals
                    // the rounded FG, and parsing uses the same current culture that formatted it.
                    FG = float.Parse(txtFG_TR.Text);
                    C_TR = Math.Round(3600 * NG_TR * FG * FB_TR * FS_TR * FP_TR / (double)nudCycle.Value, MidpointRounding.AwayFromZero);
                    txtC_TR.Text = C_TR.ToString("F0");
                    txtM_TR.Text = "-";
                }

                // This group shows "-" for FZ, whereas the left-turn and through groups show
                // "1.00".
                txtFZ_TR.Text = "-";
            }
        }

        void calM()
        {
            // The mix on btnTurn_M is not read here; it only has to be present for this group to
            // be computed.
            if (this.btnTurn_M.Tag == null)
            {
                return;
            }
            else
            {
                float G = (float)(nudGreen_M.Value + nudDeltaG_M.Value);
                txtG_M.Text = G.ToString("F1");
                // Slope factor 1 − 0.049 × slope. For example, slope 2 gives 0.902, which rounds
                // to 0.90.
                float FG_M = (float)Math.Round(1f - 0.049f * (float)nudS_M.Value, 2, MidpointRounding.AwayFromZero);
                txtFG_M.Text = FG_M.ToString("F2");
                float SepateL;
                // Each separation choice adds a fixed width adjustment. Index 0 adds 0.55 on the
                // left side but 0 on the right.
                if (cmbSeprateL.SelectedIndex == 0)
                {
                    SepateL = 0.55f;
                }
                else if (cmbSeprateL.SelectedIndex == 1)
                {
                    SepateL = -0.32f;
                }
                else
                {
                    SepateL = -0.55f;
                }

                float SepateR;
                if (cmbSeprateR.SelectedIndex == 0)
                {
                    SepateR = 0;
                }
                else if (cmbSeprateR.SelectedIndex == 1)
                {
                    SepateR = -0.32f;
                }
                else
                {
                    SepateR = -0.55f;
                }

                // With the default width 1.5 and both combos at index 0: 1.5 + 0.55 + 0 = 2.05.
                float W90 = (float)Math.Round((float)nudW_M.Value + SepateL + SepateR, 2, MidpointRounding.AwayFromZero);
                // Uses default float formatting instead of a fixed number of decimals, so 2.05
                // shows as "2.05" and 2 as "2".
                txtW90.Text = W90.ToString();

                // Capacity is (4836 + 1900 × W90) × (G − LS) / cycle × FG. Example: 8731 × 23.5 /
                // 120 × 0.90 ≈ 1539. Nothing is rounded before formatting.
                float C_M = (4836 + 1900 * W90) * (G - (float)nudLS.Value) / (float)nudCycle.Value * FG_M;
                txtC_M.Text = C_M.ToString("F0");
            }
        }
        #endregion

        #region XML 檔案讀取與寫入
        /// <summary>
        /// 儲存UPS檔案
        /// </summary>
        /// <param name="strPath"></param>
        public void SaveUPSFiles(string strPath)
        {
            // The case is first written to the module data folder and then copied over the target,
            // so the target is only replaced by a complete file.
            this.Cursor = Cursors.WaitCursor;
            bool blFlag = false;

            // Module data folder shared with BindHtml's report output. The temporary file keeps
            // the target's file name.
            string TmpPath = SysFuns.ModuleDataPath(SysFuns.THCSModules.UNDERPASS);
            string filename = Path.GetFileName(strPath);

            try
            {
                // SaveFileToXml rethrows after its own message, so a failed write skips the copy
                // and leaves blFlag false.
                SaveFileToXml(TmpPath + "\\" + filename);
                // Overwrites an existing file at the target path.
                File.Copy(TmpPath + "\\" + filename, strPath, true);
                blFlag = true;
            }
            catch (UnauthorizedAccessException)
            {
                // When the target is not writable, the user may choose to save into the personal
                // documents folder under the same name instead.
                if (MessageBox.Show(SysFuns.GetContentMsg("Alert-UAC", strPath, CultureInfo.CurrentUICulture.Name), "程式訊息...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string documentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // The copy is attempted only if the temporary file was actually written before
                    // access was denied.
                    if (File.Exists(TmpPath + "\\" + filename))
                    {
                        strPath = documentPath + "\\" + Path.GetFileName(strPath);
                        File.Copy(TmpPath + "\\" + filename, strPath, true);
                        blFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure is only logged here. The failure message below follows because
                // blFlag is still false.
                SysFuns.WriteErrLog(ex, SysFuns.THCSModules.UNDERPASS, "SaveUPSFiles()");
            }
            finally
            {

                // The temporary file is removed whether saving worked or not.
                if (File.Exists(TmpPath + "\\" + filename))
                {
                    File.Delete(TmpPath + "\\" + filename);
                }

                if (blFlag)
                {
                    // The title becomes the path actually written, which may be the
                    // documents-folder path. BindHtml takes the report file name from it.
                    this.Text = strPath;
                    MessageBox.Show(SysFuns.GetContentMsg("Alert-SaveSuccessfully", strPath, CultureInfo.CurrentUICulture.Name), "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The failure message can be followed by a mail to report the problem, sent
                    // through SysFuns.
                    string strMsg = SysFuns.GetContentMsg("Alert-SaveFailed", CultureInfo.CurrentUICulture.Name);
                    strMsg += SysFuns.GetContentMsg("System-Mail", CultureInfo.CurrentUICulture.Name);

                    if (MessageBox.Show(strMsg, "程式訊息...", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
                    {
                        SysFuns.SendMailWithMailTo(SysFuns.THCSModules.UNDERPASS.ToString() + ":SaveUPSFiles()", "");
                    }
                }
            }
            // Restores the cursor that SaveFileToXml set to waiting.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 讀取UPS檔案
        /// </summary>
        /// <param name="strPath"></param>
        public void ReadUPSFiles(string strPath)
        {
            // Outer guard around ReadXmlFile, which already handles malformed files and missing
            // paths itself. This catch adds a message and log for anything that still escapes.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ReadXmlFile(strPath);
            }
            catch (Exception ex)
            {
                string msgStr = SysFuns.GetContentMsg("XmlError-FormatError", strPath, CultureInfo.CurrentUICulture.Name) + "\n";
                MessageBox.Show(msgStr, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SysFuns.WriteErrLog(ex, THCSCommon.SysFuns.THCSModules.UNDERPASS, "ReadUPSFiles");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 讀取UPS檔案內容
        /// </summary>
        /// <param name="strPath"></param>
        public void ReadXmlFile(string strPath)
        {
            // Reads a case written by SaveFileToXml into the controls. Nothing is cleared first,
            // so values the file does not reach stay as they were.
            XmlDocument xmlDoc = new XmlDocument();

            //是否有檔案
            if (File.Exists(strPath))
            {
                try
                {
                    // SelectSingleNode returns null for a missing element, so any absent node
                    // throws when its InnerText is read. Fields set before that point keep their
                    // new values.
                    xmlDoc.Load(strPath);

                    //BasicInfomation
                    txtPeople.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/People").InnerText;
                    txtCompany.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/Company").InnerText;
                    txtBoss.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/Boss").InnerText;
                    txtPeriod.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/Period").InnerText;
                    // The element name must match exactly the one SaveFileToXml writes.
                    txtProject.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/Peroject").InnerText;
                    txtPath.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/Path").InnerText;
                    txtStoE.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/StoE").InnerText;
                    // The date text is parsed by the picker with its custom format and current
                    // culture. It has to match what dtpDate.Text produced when saving.
                    dtpDate.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/Date").InnerText;
                    txtAnalysisYear.Text = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/BaseInfomation/AnalysisYear").InnerText;

                    // "LINE" gives index 0; any other text gives index 1.
                    cmbSeprate.SelectedIndex = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/CenterSeprateType").InnerText == "LINE" ? 0 : 1;
                    chkSeprateSpeed.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/SeprateSpeed").InnerText == "1" ? true : false;

                    // Lane counts are loaded first. Their ValueChanged handlers switch dependent
                    // inputs on and off, and any resulting resets happen before the saved values
                    // below overwrite them. decimal.Parse uses the current culture, and a value
                    // outside a box's range throws.
                    this.nudN_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/N_LT").InnerText);
                    this.nudN_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/N_T").InnerText);
                    this.nudN_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/N_TR").InnerText);
                    this.nudN_M.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/N_M").InnerText);
                    this.nudW_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/W_LT").InnerText);
                    this.nudW_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/W_T").InnerText);
                    this.nudW_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/W_TR").InnerText);
                    this.nudW_M.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/W_M").InnerText);
                    // Flags are "1" for checked. Checking a bus box disables and unchecks the stop
                    // box, so for the same group a saved bus flag and stop flag cannot both end up
                    // checked.
                    this.chkBus_LT.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Bus_LT").InnerText == "1" ? true : false;
                    this.chkBus_T.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Bus_T").InnerText == "1" ? true : false;
                    this.chkBus_TR.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Bus_TR").InnerText == "1" ? true : false;
                    this.chkStop_LT.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Stop_LT").InnerText == "1" ? true : false;
                    this.chkStop_T.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Stop_T").InnerText == "1" ? true : false;
                    this.chkStop_TR.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Stop_TR").InnerText == "1" ? true : false;
                    // Stop inputs come after the stop flags, so the resets caused by enabling or
                    // disabling do not replace the saved numbers.
                    this.nudBIN_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/BIN_LT").InnerText);
                    this.nudBIN_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/BIN_T").InnerText);
                    this.nudBIN_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/BIN_TR").InnerText);
                    this.nudBFQ_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/BFQ_LT").InnerText);
                    this.nudBFQ_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/BFQ_T").InnerText);
                    this.nudBFQ_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/BFQ_TR").InnerText);
                    this.chkParking_LT.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Parking_LT").InnerText == "1" ? true : false;
                    this.chkParking_T.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Parking_T").InnerText == "1" ? true : false;
                    this.chkParking_TR.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Parking_TR").InnerText == "1" ? true : false;
                    this.nudSFQ_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/SFQ_LT").InnerText);
                    this.nudSFQ_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/SFQ_T").InnerText);
                    this.nudSFQ_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/SFQ_TR").InnerText);
                    this.chkWalker_LT.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Walker_LT").InnerText == "1" ? true : false;
                    this.chkWalker_TR.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/Walker_TR").InnerText == "1" ? true : false;
                    this.nudPN_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/PN_LT").InnerText);
                    this.nudPN_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/PN_TR").InnerText);
                    this.nudPCS_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/PCS_LT").InnerText);
                    this.nudPCS_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/PCS_TR").InnerText);
                    this.nudS_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/S_LT").InnerText);
                    this.nudS_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/S_T").InnerText);
                    this.nudS_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/S_TR").InnerText);
                    this.nudS_M.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/S_M").InnerText);
                    // The element is named SB_TR but fills nudSA_TR, matching the pairing in
                    // SaveFileToXml.
                    this.nudSA_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Geometry/SB_TR").InnerText);

                    this.nudGreen_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/Green_LT").InnerText);
                    this.nudGreen_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/Green_T").InnerText);
                    this.nudGreen_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/Green_TR").InnerText);
                    this.nudGreen_M.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/Green_M").InnerText);
                    this.nudDeltaG_LT.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/DeltaG_LT").InnerText);
                    this.nudDeltaG_T.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/DeltaG_T").InnerText);
                    this.nudDeltaG_TR.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/DeltaG_TR").InnerText);
                    this.nudDeltaG_M.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/DeltaG_M").InnerText);
                    this.nudCycle.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/Cycle").InnerText);
                    this.nudLS.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/Signal/LS").InnerText);
                    // The waiting-area flag is set before its four values. Checking copies the
                    // lane width into nudMWW, and unchecking resets the boxes; the saved values
                    // then overwrite both effects.
                    this.chkMotoStop.Checked = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/MOTO/MotoStop").InnerText == "1" ? true : false;
                    this.nudMWW.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/MOTO/MWW").InnerText);
                    this.nudMWL.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/MOTO/MWL").InnerText);
                    this.nudMWF.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/MOTO/MWF").InnerText);
                    this.nudMWD.Value = decimal.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/MOTO/MWD").InnerText);

                    // The saved index must exist among the combo's three items, or assigning it
                    // throws.
                    this.cmbSeprateL.SelectedIndex = int.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/MotoSeprate/SeprateL").InnerText);
                    this.cmbSeprateR.SelectedIndex = int.Parse(xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/MotoSeprate/SeprateR").InnerText);

                    // Each child becomes a new TurnData stored in the Tag of the button named by
                    // LaneType. An unknown LaneType is dropped. If one type appears twice, the
                    // later element wins.
                    XmlNodeList nl = xmlDoc.SelectSingleNode("/THCS_UNDERPASS/AnalysisData/TurnRatio").ChildNodes;
                    foreach (XmlNode node in nl)
                    {
                        TurnData tData = new TurnData();
                        // Only the text "1" means percentage mode.
                        tData.IsPercentageMode = node.SelectSingleNode("IsPercentageMode").InnerText == "1";
                        tData.VTotal = int.Parse(node.SelectSingleNode("VTotal").InnerText);
                        tData.LeftBusPercent = int.Parse(node.SelectSingleNode("PLB").InnerText);
                        tData.LeftCarPercent = int.Parse(node.SelectSingleNode("PLC").InnerText);
                        tData.LeftMotoPercent = int.Parse(node.SelectSingleNode("PLM").InnerText);
                        tData.ThroughBusPercent = int.Parse(node.SelectSingleNode("PTB").InnerText);
                        tData.ThroughCarPercent = int.Parse(node.SelectSingleNode("PTC").InnerText);
                        tData.ThroughMotoPercent = int.Parse(node.SelectSingleNode("PTM").InnerText);
                        tData.RightBusPercent = int.Parse(node.SelectSingleNode("PRB").InnerText);
                        tData.RightCarPercent = int.Parse(node.SelectSingleNode("PRC").InnerText);
                        tData.RightMotoPercent = int.Parse(node.SelectSingleNode("PRM").InnerText);
                        tData.LeftBusVolume = int.Parse(node.SelectSingleNode("VLB").InnerText);
                        tData.LeftCarVolume = int.Parse(node.SelectSingleNode("VLC").InnerText);
                        tData.LeftMotoVolume = int.Parse(node.SelectSingleNode("VLM").InnerText);
                        tData.ThroughBusVolume = int.Parse(node.SelectSingleNode("VTB").InnerText);
                        tData.ThroughCarVolume = int.Parse(node.SelectSingleNode("VTC").InnerText);
                        tData.ThroughMotoVolume = int.Parse(node.SelectSingleNode("VTM").InnerText);
                        tData.RightBusVolume = int.Parse(node.SelectSingleNode("VRB").InnerText);
                        tData.RightCarVolume = int.Parse(node.SelectSingleNode("VRC").InnerText);
                        tData.RightMotoVolume = int.Parse(node.SelectSingleNode("VRM").InnerText);
                        // X4 and X5 are written as empty elements when unset, so empty text is
                        // skipped and the ratio is left unassigned.
                        if (node.SelectSingleNode("X4").InnerText.Length > 0) tData.ExtraRatio4 = float.Parse(node.SelectSingleNode("X4").InnerText);
                        if (node.SelectSingleNode("X5").InnerText.Length > 0) tData.ExtraRatio5 = float.Parse(node.SelectSingleNode("X5").InnerText);
                        switch (node.SelectSingleNode("LaneType").InnerText)
                        {
                            case "LeftThrough":
                                tData.LaneType = TurnData.TurnTypes.LeftThrough;
                                this.btnTurn_LT.Tag = tData;
                                break;
                            case "Through":
                                tData.LaneType = TurnData.TurnTypes.Through;
                                this.btnTurn_T.Tag = tData;
                                break;
                            case "RightThrough":
                                tData.LaneType = TurnData.TurnTypes.RightThrough;
                                this.btnTurn_TR.Tag = tData;
                                break;
                            case "Moto":
                                tData.LaneType = TurnData.TurnTypes.Moto;
                                this.btnTurn_M.Tag = tData;
                                break;
                        }
                    }//end foreach
                }
                catch (Exception ex)
                {
                    // The failure is reported, can be mailed and is logged here, so it does not
                    // reach ReadUPSFiles' own catch.
                    string msgStr = SysFuns.GetContentMsg("XmlError-FormatError", strPath, CultureInfo.CurrentUICulture.Name) + "\n";
                    msgStr += SysFuns.GetContentMsg("System-Mail", CultureInfo.CurrentUICulture.Name);

                    if (MessageBox.Show(msgStr, "程式訊息...", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
                    {
                        SysFuns.SendMailWithMailTo(SysFuns.THCSModules.UNDERPASS.ToString() + ":ReadXmlFile()", ex.ToString());
                    }
                    SysFuns.WriteErrLog(ex, SysFuns.THCSModules.UNDERPASS, "ReadXmlFile");
                }
            }
            else
            {
                //檔案不存在
                string msgStr = SysFuns.GetContentMsg("XmlError-FileNotExist", strPath, CultureInfo.CurrentUICulture.Name) + "\n";
                // A missing file only produces a message. The form keeps its current inputs.
                MessageBox.Show(msgStr, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// 儲存成UPS檔案
        /// </summary>
        /// <param name="strPath"></param>
        public void SaveFileToXml(string strPath)
        {
            // The caller SaveUPSFiles restores the cursor afterwards.
            this.Cursor = Cursors.WaitCursor;
            XmlDocument xmlDoc = new XmlDocument();

            // The declaration names UTF-8, and XmlDocument.Save writes in that encoding.
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", ""));

            XmlNode root = xmlDoc.CreateNode(XmlNodeType.Element, "THCS_UNDERPASS", "");
            XmlAttribute oAttribute = xmlDoc.CreateAttribute("Description");
            // Descriptive attribute only; ReadXmlFile never reads it.
            oAttribute.Value = "市區地下道分析程式_分析資料檔案";
            root.Attributes.Append(oAttribute);
            xmlDoc.AppendChild(root);

            // Element names here must stay identical to the XPath strings in ReadXmlFile,
            // including their spelling.
            XmlNode basicInfoNode = AddXmlNode(xmlDoc, root, "BaseInfomation", "", "Description", "基本資料");
            AddXmlNode(xmlDoc, basicInfoNode, "People", this.txtPeople.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "Company", this.txtCompany.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "Boss", this.txtBoss.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "Period", this.txtPeriod.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "Peroject", this.txtProject.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "Path", this.txtPath.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "StoE", this.txtStoE.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "Date", this.dtpDate.Text);
            AddXmlNode(xmlDoc, basicInfoNode, "AnalysisYear", this.txtAnalysisYear.Text);

            //分析資料
            XmlNode rootData = AddXmlNode(xmlDoc, root, "AnalysisData", "", "Description", "分析資料");

            //幾何設計
            XmlNode NodeGeometry = AddXmlNode(xmlDoc, rootData, "Geometry", "", "Description", "幾何設計");
            // Index 0 is saved as "LINE" and anything else as "BLOCK", matching the read side.
            AddXmlNode(xmlDoc, NodeGeometry, "CenterSeprateType", this.cmbSeprate.SelectedIndex == 0 ? "LINE" : "BLOCK");
            AddXmlNode(xmlDoc, NodeGeometry, "SeprateSpeed", this.chkSeprateSpeed.Checked ? "1" : "0");
            // decimal.ToString uses the current culture, so a file is read back by decimal.Parse
            // reliably under the same culture.
            AddXmlNode(xmlDoc, NodeGeometry, "N_LT", this.nudN_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "N_T", this.nudN_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "N_TR", this.nudN_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "N_M", this.nudN_M.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "W_LT", this.nudW_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "W_T", this.nudW_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "W_TR", this.nudW_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "W_M", this.nudW_M.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "Bus_LT", this.chkBus_LT.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Bus_T", this.chkBus_T.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Bus_TR", this.chkBus_TR.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Stop_LT", this.chkStop_LT.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Stop_T", this.chkStop_T.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Stop_TR", this.chkStop_TR.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "BIN_LT", this.nudBIN_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "BIN_T", this.nudBIN_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "BIN_TR", this.nudBIN_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "BFQ_LT", this.nudBFQ_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "BFQ_T", this.nudBFQ_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "BFQ_TR", this.nudBFQ_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "Parking_LT", this.chkParking_LT.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Parking_T", this.chkParking_T.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Parking_TR", this.chkParking_TR.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "SFQ_LT", this.nudSFQ_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "SFQ_T", this.nudSFQ_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "SFQ_TR", this.nudSFQ_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "Walker_LT", this.chkWalker_LT.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "Walker_TR", this.chkWalker_TR.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeGeometry, "PN_LT", this.nudPN_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "PN_TR", this.nudPN_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "PCS_LT", this.nudPCS_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "PCS_TR", this.nudPCS_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "S_LT", this.nudS_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "S_T", this.nudS_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "S_TR", this.nudS_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeGeometry, "S_M", this.nudS_M.Value.ToString());
            // The nudSA_TR value is stored under SB_TR, the same name ReadXmlFile reads.
            AddXmlNode(xmlDoc, NodeGeometry, "SB_TR", this.nudSA_TR.Value.ToString());

            //下游號誌與時間設定
            XmlNode NodeSignal = AddXmlNode(xmlDoc, rootData, "Signal", "", "Description", "下游號誌與時間設定");
            AddXmlNode(xmlDoc, NodeSignal, "Green_LT", this.nudGreen_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "Green_T", this.nudGreen_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "Green_TR", this.nudGreen_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "Green_M", this.nudGreen_M.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "DeltaG_LT", this.nudDeltaG_LT.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "DeltaG_T", this.nudDeltaG_T.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "DeltaG_TR", this.nudDeltaG_TR.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "DeltaG_M", this.nudDeltaG_M.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "Cycle", this.nudCycle.Value.ToString());
            AddXmlNode(xmlDoc, NodeSignal, "LS", this.nudLS.Value.ToString());

            //機車停等區
            XmlNode NodeMoto = AddXmlNode(xmlDoc, rootData, "MOTO", "", "Description", "機車停等區");
            AddXmlNode(xmlDoc, NodeMoto, "MotoStop", this.chkMotoStop.Checked ? "1" : "0");
            AddXmlNode(xmlDoc, NodeMoto, "MWW", this.nudMWW.Value.ToString());
            AddXmlNode(xmlDoc, NodeMoto, "MWL", this.nudMWL.Value.ToString());
            AddXmlNode(xmlDoc, NodeMoto, "MWF", this.nudMWF.Value.ToString());
            AddXmlNode(xmlDoc, NodeMoto, "MWD", this.nudMWD.Value.ToString());

            //分隔型式
            XmlNode NodeMotoSeprate = AddXmlNode(xmlDoc, rootData, "MotoSeprate", "", "Description", "分隔型式");
            AddXmlNode(xmlDoc, NodeMotoSeprate, "SeprateL", this.cmbSeprateL.SelectedIndex.ToString());
            AddXmlNode(xmlDoc, NodeMotoSeprate, "SeprateR", this.cmbSeprateR.SelectedIndex.ToString());

            //轉向比
            XmlNode NodeRatio = AddXmlNode(xmlDoc, rootData, "TurnRatio", "", "Description", "車種與轉向比例設定");
            // Only buttons whose Tag holds a mix are written, in the order grpTurnRatio holds its
            // buttons. A group whose mix was never entered is absent from the file.
            foreach (Button b in this.grpTurnRatio.Controls.OfType<Button>().Where(c => c.Tag != null))
            {

                TurnData tdata = (TurnData)b.Tag;
                // The element is named after the lane type and also repeats it in a LaneType
                // child, which is what ReadXmlFile switches on.
                XmlNode NodeLT = AddXmlNode(xmlDoc, NodeRatio, tdata.LaneType.ToString(), "");
                AddXmlNode(xmlDoc, NodeLT, "LaneType", tdata.LaneType.ToString());
                AddXmlNode(xmlDoc, NodeLT, "IsPercentageMode", tdata.IsPercentageMode ? "1" : "0");
                AddXmlNode(xmlDoc, NodeLT, "VTotal", tdata.VTotal.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PLB", tdata.LeftBusPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PLC", tdata.LeftCarPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PLM", tdata.LeftMotoPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PRB", tdata.RightBusPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PRC", tdata.RightCarPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PRM", tdata.RightMotoPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PTB", tdata.ThroughBusPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PTC", tdata.ThroughCarPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "PTM", tdata.ThroughMotoPercent.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VLB", tdata.LeftBusVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VLC", tdata.LeftCarVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VLM", tdata.LeftMotoVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VRB", tdata.RightBusVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VRC", tdata.RightCarVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VRM", tdata.RightMotoVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VTB", tdata.ThroughBusVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VTC", tdata.ThroughCarVolume.ToString());
                AddXmlNode(xmlDoc, NodeLT, "VTM", tdata.ThroughMotoVolume.ToString());
                // An unset ratio is written as empty text, which AddXmlNode turns into an element
                // with no text node.
                AddXmlNode(xmlDoc, NodeLT, "X4", tdata.ExtraRatio4 == null ? "" : tdata.ExtraRatio4.Value.ToString());
                AddXmlNode(xmlDoc, NodeLT, "X5", tdata.ExtraRatio5 == null ? "" : tdata.ExtraRatio5.Value.ToString());
            }

            //分析結果
            XmlNode NodeResult = AddXmlNode(xmlDoc, rootData, "Result", "", "Description", "分析結果");
            // Result boxes are saved as displayed, including "-", "∞" or empty text. ReadXmlFile
            // does not read this section back.
            AddXmlNode(xmlDoc, NodeResult, "NG_LT", this.txtNG_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "NG_T", this.txtNG_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "NG_TR", this.txtNG_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "W90", this.txtW90.Text);
            AddXmlNode(xmlDoc, NodeResult, "FV_LT", this.txtFV_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "FV_T", this.txtFV_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "FG_LT", this.txtFG_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "FG_T", this.txtFG_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "FG_TR", this.txtFG_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "FG_M", this.txtFG_M.Text);
            AddXmlNode(xmlDoc, NodeResult, "FGA_TR", this.txtFGA_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "FGB_TR", this.txtFGB_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "FB_LT", this.txtFB_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "FB_T", this.txtFB_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "FB_TR", this.txtFB_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "FS_LT", this.txtFS_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "FS_T", this.txtFS_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "FS_TR", this.txtFS_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "FZ_LT", this.txtFZ_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "FZ_T", this.txtFZ_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "FZ_TR", this.txtFZ_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "FP_LT", this.txtFP_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "FP_TR", this.txtFP_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "G_LT", this.txtG_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "G_T", this.txtG_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "G_TR", this.txtG_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "G_M", this.txtG_M.Text);
            AddXmlNode(xmlDoc, NodeResult, "C_LT", this.txtC_LT.Text);
            AddXmlNode(xmlDoc, NodeResult, "C_T", this.txtC_T.Text);
            AddXmlNode(xmlDoc, NodeResult, "C_TR", this.txtC_TR.Text);
            AddXmlNode(xmlDoc, NodeResult, "C_M", this.txtC_M.Text);

            try
            {
                // Writes to the temporary path chosen by SaveUPSFiles, not directly to the user's
                // target.
                xmlDoc.Save(strPath);
            }
            catch (Exception ex)
            {
                // The user is told the write failed and may mail a report before the error is
                // logged.
                string msgStr = SysFuns.GetContentMsg("Error-WriteFile", CultureInfo.CurrentUICulture.Name);
                msgStr += SysFuns.GetContentMsg("System-Mail", CultureInfo.CurrentUICulture.Name);
                if (MessageBox.Show(msgStr, "程式訊息...", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
                {
                    SysFuns.SendMailWithMailTo(SysFuns.THCSModules.UNDERPASS.ToString() + ":SaveFileToXml()", ex.ToString());
                }
                SysFuns.WriteErrLog(ex, SysFuns.THCSModules.UNDERPASS, "SaveFileToXml()");
                // The caller must not copy a partly written file over the case.
                throw;
            }
        }

        /// <summary>
        /// 新增節點
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="PreNode"></param>
        /// <param name="NodeName"></param>
        /// <param name="NodeContent"></param>
        /// <returns></returns>
        XmlNode AddXmlNode(XmlDocument xmlDoc, XmlNode PreNode, string NodeName, string NodeContent)
        {
            // Element without namespace. Empty content adds no text node, so the element has no
            // children and its InnerText later reads back as "".
            XmlNode xmlNode = xmlDoc.CreateNode(XmlNodeType.Element, NodeName, "");
            if (NodeContent.Length > 0)
            {
                XmlText NodeText = xmlDoc.CreateTextNode(NodeContent);
                xmlNode.AppendChild(NodeText);
            }
            PreNode.AppendChild(xmlNode);
            return xmlNode;
        }
        /// <summary>
        /// Same as the four-argument overload, plus one optional attribute added when AttributeName
        /// is non-empty.
        /// </summary>
        XmlNode AddXmlNode(XmlDocument xmlDoc, XmlNode PreNode, string NodeName, string NodeContent, string AttributeName, string AttributeContent)
        {
            XmlNode xmlNode = xmlDoc.CreateNode(XmlNodeType.Element, NodeName, "");

            if (AttributeName.Length > 0)
            {
                XmlAttribute oAttribute1 = xmlDoc.CreateAttribute(AttributeName);
                oAttribute1.Value = AttributeContent;
                xmlNode.Attributes.Append(oAttribute1);
            }
            if (NodeContent.Length > 0)
            {
                XmlText NodeText = xmlDoc.CreateTextNode(NodeContent);
                xmlNode.AppendChild(NodeText);
            }
            PreNode.AppendChild(xmlNode);
            return xmlNode;
        }
        #endregion

        #region HTML操作部份
        private void bindRef()
        {
            // Only a UI culture named exactly "en" selects the English page; names like "en-US"
            // get the default page.
            string fileDesPath = SysFuns.appPath;
            if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                fileDesPath += "\\Temp\\UNDERPASS\\UpsRef_en.htm";
            else
                fileDesPath += "\\Temp\\UNDERPASS\\UpsRef.htm";
            // If the page is missing, the reference tab simply stays blank.
            if (File.Exists(fileDesPath))
            {
                webRef.Navigate(new Uri(fileDesPath));
            }
        }
        /// <summary>
        /// 綁住id並附上填入的值, 輸出結果的報告物件
        /// </summary>
        public void BindHtml()
        {
            // Fills a report template with the current inputs and results, saves it in the module
            // data folder and shows it in the report tab.
            this.Cursor = Cursors.WaitCursor;
            // A saved case gives its file name without extension; otherwise the title itself, such
            // as "UNDERPASS", names the report.
            string fileName = File.Exists(this.Text) ? Path.GetFileNameWithoutExtension(this.Text) : this.Text;
            string fileDesPath = SysFuns.appPath;
            if (Thread.CurrentThread.CurrentUICulture.Name == "en")
                fileDesPath += "\\Temp\\UNDERPASS\\UpsTemp1_en.htm";
            else
                fileDesPath += "\\Temp\\UNDERPASS\\UpsTemp1.htm";

            // The template is read with no existence check, so a missing file throws out to the
            // tab handler. It is read and later written with the same Encoding.Default.
            StreamReader sr = new StreamReader(fileDesPath, Encoding.Default);
            String line = sr.ReadToEnd();
            sr.Close();
            #region 填入位置與值
            // Each value is inserted right after the first `id="…">` of its element, so it becomes
            // that element's text. The template must contain each id written exactly this way.
            string target = "id=\"txtPeople\">";
            // Free text typed by the user is HTML-encoded. The numeric values and result texts
            // below are inserted as they are.
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtPeople.Text));
            target = "id=\"txtCompany\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtCompany.Text));
            target = "id=\"txtBoss\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtBoss.Text));
            target = "id=\"txtPeriod\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtPeriod.Text));
            target = "id=\"txtProject\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtProject.Text));
            target = "id=\"txtPath\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtPath.Text));
            target = "id=\"txtStoE\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtStoE.Text));
            target = "id=\"dtpDate\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.dtpDate.Text));

            target = "id=\"txtAnalysisYear\">";
            line = line.Insert(line.IndexOf(target) + target.Length, System.Net.WebUtility.HtmlEncode(this.txtAnalysisYear.Text));



            target = "id=\"rdoSeprateLine\">";
            // Inserts the combo's display text. Load guarantees a selection.
            line = line.Insert(line.IndexOf(target) + target.Length, this.cmbSeprate.SelectedItem.ToString());

            target = "id=\"chkSeprateSpeed\">";
            // Yes/No wording for checkboxes comes from SysFuns.getYesNoString.
            line = line.Insert(line.IndexOf(target) + target.Length, SysFuns.getYesNoString(this.chkSeprateSpeed.Checked));

            target = "id=\"nudN_LT\">";
            // A disabled input reports "-" instead of its reset value.
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudN_LT));

            target = "id=\"nudN_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudN_T));

            target = "id=\"nudN_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudN_TR));

            target = "id=\"nudN_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudN_M));

            target = "id=\"nudW_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudW_LT));

            target = "id=\"nudW_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudW_T));

            target = "id=\"nudW_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudW_TR));

            target = "id=\"nudW_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudW_M));
            target = "id=\"chkBus_LT\">";
            // Disabled checkboxes report "-"; enabled ones report their checked state.
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkBus_LT.Enabled ? SysFuns.getYesNoString(this.chkBus_LT.Checked) : "-");

            target = "id=\"chkBus_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkBus_T.Enabled ? SysFuns.getYesNoString(this.chkBus_T.Checked) : "-");

            target = "id=\"chkBus_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkBus_TR.Enabled ? SysFuns.getYesNoString(this.chkBus_TR.Checked) : "-");

            target = "id=\"chkStop_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkStop_LT.Enabled ? SysFuns.getYesNoString(this.chkStop_LT.Checked) : "-");

            target = "id=\"chkStop_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkStop_T.Enabled ? SysFuns.getYesNoString(this.chkStop_T.Checked) : "-");

            target = "id=\"chkStop_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkStop_TR.Enabled ? SysFuns.getYesNoString(this.chkStop_TR.Checked) : "-");

            target = "id=\"nudBIN_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudBIN_LT));

            target = "id=\"nudBIN_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudBIN_T));

            target = "id=\"nudBIN_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudBIN_TR));

            target = "id=\"nudBFQ_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudBFQ_LT));

            target = "id=\"nudBFQ_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudBFQ_T));

            target = "id=\"nudBFQ_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudBFQ_TR));

            target = "id=\"chkParking_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkParking_LT.Enabled ? SysFuns.getYesNoString(this.chkParking_LT.Checked) : "-");

            target = "id=\"chkParking_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkParking_T.Enabled ? SysFuns.getYesNoString(this.chkParking_T.Checked) : "-");

            target = "id=\"chkParking_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkParking_TR.Enabled ? SysFuns.getYesNoString(this.chkParking_TR.Checked) : "-");

            target = "id=\"nudSFQ_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudSFQ_LT));

            target = "id=\"nudSFQ_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudSFQ_T));

            target = "id=\"nudSFQ_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudSFQ_TR));

            target = "id=\"chkWalker_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkWalker_LT.Enabled ? SysFuns.getYesNoString(this.chkWalker_LT.Checked) : "-");

            target = "id=\"chkWalker_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkWalker_TR.Enabled ? SysFuns.getYesNoString(this.chkWalker_TR.Checked) : "-");

            target = "id=\"nudPN_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudPN_LT));

            target = "id=\"nudPN_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudPN_TR));

            target = "id=\"nudPCS_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudPCS_LT));

            target = "id=\"nudPCS_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudPCS_TR));

            target = "id=\"nudS_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudS_LT));

            target = "id=\"nudS_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudS_T));

            target = "id=\"nudS_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudS_TR));

            target = "id=\"nudS_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudS_M));
            target = "id=\"nudSB_TR\">";
            // The report id is nudSB_TR, filled from nudSA_TR to match the file's naming.
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudSA_TR));

            target = "id=\"nudGreen_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudGreen_LT));

            target = "id=\"nudGreen_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudGreen_T));

            target = "id=\"nudGreen_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudGreen_TR));

            target = "id=\"nudGreen_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudGreen_M));

            target = "id=\"nudDeltaG_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudDeltaG_LT));

            target = "id=\"nudDeltaG_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudDeltaG_T));

            target = "id=\"nudDeltaG_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudDeltaG_TR));

            target = "id=\"nudDeltaG_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudDeltaG_M));
            target = "id=\"nudCycle\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudCycle));

            target = "id=\"nudLS\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudLS));

            target = "id=\"chkMotoStop\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.chkMotoStop.Enabled ? SysFuns.getYesNoString(this.chkMotoStop.Checked) : "-");

            target = "id=\"nudMWW\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudMWW));

            target = "id=\"nudMWL\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudMWL));

            target = "id=\"nudMWF\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudMWF));

            target = "id=\"nudMWD\">";
            line = line.Insert(line.IndexOf(target) + target.Length, CheckItemEnable(this.nudMWD));
            target = "id=\"cmbSeprateL\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.cmbSeprateL.SelectedItem.ToString());
            // After insertion, the cell and its title are emptied if the combo is hidden or
            // disabled, such as when the group has no lanes.
            line = CheckItemVisible(line, cmbSeprateL);

            target = "id=\"cmbSeprateR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.cmbSeprateR.SelectedItem.ToString());
            line = CheckItemVisible(line, cmbSeprateR);

            target = "id=\"txtNG_LT\">";
            // Result boxes are copied as displayed, so a group that was not computed leaves its
            // cell empty.
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtNG_LT.Text);

            target = "id=\"txtNG_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtNG_T.Text);

            target = "id=\"txtNG_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtNG_TR.Text);

            target = "id=\"txtW90\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtW90.Text);

            target = "id=\"txtFV_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFV_LT.Text);

            target = "id=\"txtFV_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFV_T.Text);

            target = "id=\"txtFG_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFG_LT.Text);

            target = "id=\"txtFG_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFG_T.Text);

            target = "id=\"txtFG_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFG_TR.Text);

            target = "id=\"txtFG_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFG_M.Text);
            target = "id=\"txtFGA_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFGA_TR.Text);
            target = "id=\"txtFGB_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFGB_TR.Text);
            target = "id=\"txtM_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtM_TR.Text);
            target = "id=\"txtNgHCM_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtNgHCM_TR.Text);

            target = "id=\"txtFB_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFB_LT.Text);

            target = "id=\"txtFB_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFB_T.Text);

            target = "id=\"txtFB_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFB_TR.Text);

            target = "id=\"txtFS_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFS_LT.Text);

            target = "id=\"txtFS_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFS_T.Text);

            target = "id=\"txtFS_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFS_TR.Text);

            target = "id=\"txtFZ_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFZ_LT.Text);

            target = "id=\"txtFZ_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFZ_T.Text);

            target = "id=\"txtFZ_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFZ_TR.Text);

            target = "id=\"txtFP_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFP_LT.Text);

            target = "id=\"txtFP_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtFP_TR.Text);

            target = "id=\"txtG_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtG_LT.Text);

            target = "id=\"txtG_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtG_T.Text);

            target = "id=\"txtG_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtG_TR.Text);

            target = "id=\"txtG_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtG_M.Text);
            target = "id=\"txtMWT_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtMWT_TR.Text);

            target = "id=\"txtC_LT\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtC_LT.Text);

            target = "id=\"txtC_T\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtC_T.Text);

            target = "id=\"txtC_TR\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtC_TR.Text);

            target = "id=\"txtC_M\">";
            line = line.Insert(line.IndexOf(target) + target.Length, this.txtC_M.Text);
            #endregion

            // The output folder is created on first use.
            fileDesPath = SysFuns.ModuleDataPath(SysFuns.THCSModules.UNDERPASS);
            if (!Directory.Exists(fileDesPath))
            {
                Directory.CreateDirectory(fileDesPath);
            }

            // The same report file is overwritten on each run for a given case name.
            fileDesPath = fileDesPath + "\\" + fileName + ".htm";
            StreamWriter sw = new StreamWriter(fileDesPath, false, Encoding.Default);
            sw.Write(line);
            sw.Flush();
            sw.Close();
            // Loads the written file into the report tab's browser.
            htmlbrowser.Navigate(new Uri(fileDesPath));
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 確認項目是否啟用，是則回傳項目值，否則回傳短橫線
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        string CheckItemEnable(Control control)
        {
            // Disabled controls always yield "-", whatever their value.
            if (control.Enabled)
            {
                if (control.GetType() == typeof(NumericUpDown))
                {
                    // The decimal keeps its stored scale, so 0.62 gives "0.62" and 3.5 gives
                    // "3.5". Every caller here passes a NumericUpDown.
                    return ((NumericUpDown)control).Value.ToString();
                }
                else
                {
                    return control.ToString();
                }
            }
            else
            {
                return "-";
            }
        }

        /// <summary>
        /// 確認項目是否可視，不可視則清除該項目
        /// </summary>
        /// <param name="strContent"></param>
        /// <param name="Item"></param>
        /// <returns></returns>
        string CheckItemVisible(string strContent, Control Item)
        {
            // Visible is false when any parent is hidden, so a control on a tab page that is not
            // shown counts as hidden too.
            if (!Item.Enabled || !Item.Visible)
            {
                // Both the title cell (id with "_Title") and the value cell are emptied.
                strContent = ClearItemContent(strContent, Item.Name, true);
                strContent = ClearItemContent(strContent, Item.Name, false);
            }
            return strContent;
        }

        /// <summary>
        /// 清除<td id="">項目內容</td>
        /// </summary>
        /// <param name="strContent"></param>
        /// <param name="ItemId"></param>
        /// <param name="IsTitle"></param>
        /// <returns></returns>
        string ClearItemContent(string strContent, string ItemId, bool IsTitle)
        {
            string Target;
            if (IsTitle)
            {
                Target = "id=\"" + ItemId + "_Title\">";
            }
            else
            {
                Target = "id=\"" + ItemId + "\">";
            }

            // Only a match past the very start of the text is handled. Otherwise the content is
            // returned unchanged.
            int StartIndex = strContent.IndexOf(Target);
            if (StartIndex > 0)
            {
                // The end is the first "</td>" after the matched id, so the element must be a td
                // closed with exactly that tag.
                int EndIndex = strContent.IndexOf("</td>", StartIndex);
                if (EndIndex > StartIndex)
                {
                    // Removes only the text between the opening tag's '>' and "</td>". For
                    // example, `<td id="cmbSeprateL">X</td>` becomes `<td id="cmbSeprateL"></td>`,
                    // and the tags stay.
                    strContent = strContent.Remove(StartIndex + Target.Length, EndIndex - StartIndex - Target.Length);
                }
            }
            return strContent;
        }

        #endregion

    }
}
