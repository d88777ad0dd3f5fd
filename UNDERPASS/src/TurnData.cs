/*
 * Holds one lane group's vehicle mix as nine cells: motorcycle, car and bus for each of left,
 * through and right. Each cell is stored both as a percentage and as a volume. The mode flag
 * decides which array is read: the getters derive the other side, while the setters always write
 * their own array. A value set in the unused mode is kept but ignored until the mode flips. Fixed
 * passenger-car equivalents for left and through traffic are exposed as methods.
 */
using System;

namespace UNDERPASS
{
    /// <summary>
    /// 車種與轉向比例資料。百分比模式以各比例與總流量 VTotal 為準，各流量由此推得；
    /// 流量模式以各流量為準，各比例與總流量由此推得。兩組值都可寫入與讀出。
    /// </summary>
    public class TurnData
    {
        /// <summary>
        /// 車道群：左轉直行、直行、右轉直行、機車道
        /// </summary>
        public enum TurnTypes
        {
            LeftThrough,
            Through,
            RightThrough,
            Moto
        }

        #region 欄位
        private int vTotal;
        /// <summary>
        /// The cell index is 3 × direction + vehicle kind, so 4 is through car and 8 is right bus.
        /// </summary>
        private int[] percents = new int[9];
        private int[] volumes = new int[9];
        #endregion

        public TurnTypes LaneType { get; set; }
        public bool IsPercentageMode { get; set; }
        /// <summary>
        /// 右轉直行車道之額外比例 X4、X5（%），未設定為 null
        /// </summary>
        public float? ExtraRatio4 { get; set; }
        public float? ExtraRatio5 { get; set; }

        /// <summary>
        /// 總流量（輛/小時）：流量模式為各流量之和
        /// </summary>
        public int VTotal
        {
            get
            {
                // In volume mode the stored total is ignored and the nine volumes are summed. For
                // example, 300+500+20+200+150+10 gives 1180.
                if (this.IsPercentageMode) return this.vTotal;
                int sum = 0;
                foreach (int v in this.volumes) sum += v;
                return sum;
            }
            set { this.vTotal = value; }
        }

        #region 比例與流量（索引：左 0-2、直 3-5、右 6-8；機車、小車、大客車）
        private int getPercent(int i)
        {
            if (this.IsPercentageMode) return this.percents[i];
            int total = this.VTotal;
            // A zero total gives 0 instead of dividing by zero. Example: 150 of 1180 is 12.71,
            // which rounds to 13. Halves round away from zero, so 12.5 becomes 13.
            return total == 0 ? 0 : (int)Math.Round(this.volumes[i] * 100.0 / total, MidpointRounding.AwayFromZero);
        }

        private int getVolume(int i)
        {
            if (!this.IsPercentageMode) return this.volumes[i];
            // Example: a total of 25 at 10% gives 2.5, which rounds to 3.
            return (int)Math.Round(this.vTotal * this.percents[i] / 100.0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Percentage setters write the array in either mode, but the value is read back only in
        /// percentage mode.
        /// </summary>
        public int LeftMotoPercent { get { return getPercent(0); } set { this.percents[0] = value; } }
        public int LeftCarPercent { get { return getPercent(1); } set { this.percents[1] = value; } }
        public int LeftBusPercent { get { return getPercent(2); } set { this.percents[2] = value; } }
        public int ThroughMotoPercent { get { return getPercent(3); } set { this.percents[3] = value; } }
        public int ThroughCarPercent { get { return getPercent(4); } set { this.percents[4] = value; } }
        public int ThroughBusPercent { get { return getPercent(5); } set { this.percents[5] = value; } }
        public int RightMotoPercent { get { return getPercent(6); } set { this.percents[6] = value; } }
        public int RightCarPercent { get { return getPercent(7); } set { this.percents[7] = value; } }
        public int RightBusPercent { get { return getPercent(8); } set { this.percents[8] = value; } }

        /// <summary>
        /// Volume setters likewise take effect only when percentage mode is off.
        /// </summary>
        public int LeftMotoVolume { get { return getVolume(0); } set { this.volumes[0] = value; } }
        public int LeftCarVolume { get { return getVolume(1); } set { this.volumes[1] = value; } }
        public int LeftBusVolume { get { return getVolume(2); } set { this.volumes[2] = value; } }
        public int ThroughMotoVolume { get { return getVolume(3); } set { this.volumes[3] = value; } }
        public int ThroughCarVolume { get { return getVolume(4); } set { this.volumes[4] = value; } }
        public int ThroughBusVolume { get { return getVolume(5); } set { this.volumes[5] = value; } }
        public int RightMotoVolume { get { return getVolume(6); } set { this.volumes[6] = value; } }
        public int RightCarVolume { get { return getVolume(7); } set { this.volumes[7] = value; } }
        public int RightBusVolume { get { return getVolume(8); } set { this.volumes[8] = value; } }
        #endregion

        #region 小客車當量（PCE）
        public float LeftMotoFactor() { return 0.35f; }
        public float LeftCarFactor() { return 1.1f; }
        public float LeftBusFactor() { return 2.0f; }
        public float ThroughMotoFactor() { return 0.3f; }
        public float ThroughCarFactor() { return 1.0f; }
        /// <summary>
        /// 與 calT 之直行大客車當量 1.7 一致
        /// </summary>
        public float ThroughBusFactor() { return 1.7f; }
        #endregion
    }
}
