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
            old_acctor_mc();
        }
    }
}
