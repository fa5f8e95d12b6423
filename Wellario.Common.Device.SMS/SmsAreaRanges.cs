using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Wellario.Common.Device.SMS {
    public static partial class SmsAreaRanges {
        /// <summary>
        /// The area one start.
        /// </summary>
        internal static int AREA_ONE_START;
        /// <summary>
        /// The area one end.
        /// </summary>
        internal static int AREA_ONE_END;
        /// <summary>
        /// The area two start.
        /// </summary>
        internal static int AREA_TWO_START;
        /// <summary>
        /// The area two end.
        /// </summary>
        internal static int AREA_TWO_END;
        /// <summary>
        /// The cshresult.
        /// </summary>
        internal static int CSHRESULT;

        /// <summary>
        /// The static constructor runs once, before the first access to any field here, so every
        /// read of these ranges or CSHRESULT sees setup already done.
        /// </summary>
        static SmsAreaRanges() {
            // Logging starts before the remaining setup, so anything that setup logs has a logger
            // ready.
            HappyToLogMsg.Startup();
            InitAreaRanges();
        }

        /// <summary>
        /// GB2312 hanzi areas (区): area one holds the level-one hanzi, 16 to 55; area two the
        /// level-two hanzi, 56 to 87. CSHRESULT, the setup's (初始化) result, is set last.
        /// </summary>
        private static void InitAreaRanges() {
            AREA_ONE_START = 16;
            AREA_ONE_END = 55;
            AREA_TWO_START = 56;
            AREA_TWO_END = 87;
            Trace.WriteLine(string.Format("SMS area ranges: {0}-{1}, {2}-{3}", AREA_ONE_START, AREA_ONE_END, AREA_TWO_START, AREA_TWO_END));
            CSHRESULT = 1;
        }
    }
}
