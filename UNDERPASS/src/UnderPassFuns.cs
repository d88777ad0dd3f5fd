/*
 * Stateless helpers that turn lane-group inputs and a TurnData into adjustment factors and model
 * inputs for capacity analysis. Ratios are read through TurnData's getters, so results follow
 * whichever mode that object is in. Percentages are divided by 100 to make fractions.
 */
using System;

namespace UNDERPASS
{
    /// <summary>
    /// 地下道容量分析之調整因子與模式輸入
    /// </summary>
    public static class UnderPassFuns
    {
        /// <summary>
        /// 機車停等區損失之綠燈秒數：停等區內機車（長 MWL m、佔用 MWF %）先行清空所需時間；無停等區為 0。
        /// </summary>
        public static float getMWT(bool MotoStop, float MWF, float MWL)
        {
            if (!MotoStop) return 0;
            // Example: a 5 m stop area that is 60% occupied gives 0.5 + 0.25 × 5 × 0.6 = 1.25 s.
            return 0.5f + 0.25f * MWL * MWF / 100f;
        }

        /// <summary>
        /// 右轉直行車道每週期紓解量（NG_TR）類神經模式之隱藏層輸入 i = 1..4：
        /// 1 右轉機車比例、2 大客車比例、3 車道寬 W (m)、4 有效綠燈 G (s)。
        /// </summary>
        public static float getSi_TR(int i, float G, float W, TurnData tData)
        {
            // Only i from 1 to 4 is valid; any other value throws.
            switch (i)
            {
                case 1:
                    return -1f + 4f * tData.RightMotoPercent / 100f;
                case 2:
                    return -1f + 5f * (tData.ThroughBusPercent + tData.RightBusPercent) / 100f;
                case 3:
                    return -2.0f - 0.211f * (W - 3f);
                case 4:
                    return 0.328f + 3.43f * G / (G + 135f);
                default:
                    throw new ArgumentOutOfRangeException("i");
            }
        }

        /// <summary>
        /// 駛離右轉直行車道之機車數（DTR）模式之隱藏層輸入 i = 1..4：
        /// 1 綠燈 G (s)、2 車道寬 W (m)、3 直行機車比例、4 右轉機車比例。
        /// </summary>
        public static float getSi_TR2(int i, int G, float W, TurnData tData)
        {
            switch (i)
            {
                case 1:
                    // Example: G = 40 gives -3 + 2 = -1.
                    return -3f + 0.05f * G;
                case 2:
                    return -1f + 0.8f * (W - 3f);
                case 3:
                    return -1f + 2f * tData.ThroughMotoPercent / 100f;
                case 4:
                    return -1f + 2f * tData.RightMotoPercent / 100f;
                default:
                    throw new ArgumentOutOfRangeException("i");
            }
        }

        /// <summary>
        /// 公車停靠站基本折減 F0：車道數 N 越多，停靠公車之影響越小。
        /// </summary>
        public static float getF0(int N)
        {
            // N below 1 is treated as 1, so the result is at least 0.7; N = 2 gives 0.85.
            return 1f - 0.3f / Math.Max(N, 1);
        }

        /// <summary>
        /// 公車停靠站修正 BETA：kind 1 為公車班次 BFQ（輛/小時），kind 2 為停靠阻擋時間 BIN（秒）。
        /// </summary>
        public static float getBETA(int value, int kind)
        {
            switch (kind)
            {
                case 1:
                    // Negative values count as 0, which gives 1. BFQ 40 gives 1/1.16 ≈ 0.862. An
                    // unknown kind returns 1, meaning no reduction.
                    return 1f / (1f + 0.004f * Math.Max(value, 0));
                case 2:
                    return (float)Math.Exp(-0.005 * Math.Max(value, 0));
                default:
                    return 1f;
            }
        }

        /// <summary>
        /// 路邊停車折減 FS：N 車道、每小時 SFQ 次停車進出。
        /// </summary>
        public static float getFS(int N, float SFQ)
        {
            int n = Math.Max(N, 1);
            // Example: N = 1 and SFQ = 20 give (1 − 0.1 − 0.1)/1 = 0.8. The result is then clamped
            // to 0.05..1.
            float fs = (n - 0.1f - 18f * SFQ / 3600f) / n;
            return Math.Max(0.05f, Math.Min(1f, fs));
        }

        /// <summary>
        /// 行人折減 FP：行人量 PN（人/小時）與行人穿越道寬 PCS (m) 決定衝突區佔用率，乘上轉向車比例。
        /// </summary>
        public static double getFP(decimal PN, decimal PCS, TurnData tData)
        {
            // Occupancy is capped at 0.9. Example: PN 150 and PCS 4 give 150 × 2 / 2000 = 0.15.
            double occ = Math.Min(0.9, (double)PN * (1 + (double)PCS / 4) / 2000);
            double turn;
            // Left-through lanes use the left-turn share; every other lane type uses the
            // right-turn share. The share is clamped to 0..1, so for non-negative inputs FP stays
            // within 0.1..1.
            if (tData.LaneType == TurnData.TurnTypes.LeftThrough)
                turn = (tData.LeftMotoPercent + tData.LeftCarPercent + tData.LeftBusPercent) / 100.0;
            else
                turn = (tData.RightMotoPercent + tData.RightCarPercent + tData.RightBusPercent) / 100.0;
            turn = Math.Max(0, Math.Min(1, turn));
            return 1 - turn * occ;
        }

        /// <summary>
        /// 右轉直行車道之大客車比例（0~1），供 NG_TR 修正。
        /// </summary>
        public static double getP(TurnData tData)
        {
            return (tData.ThroughBusPercent + tData.RightBusPercent) / 100.0;
        }
    }
}
