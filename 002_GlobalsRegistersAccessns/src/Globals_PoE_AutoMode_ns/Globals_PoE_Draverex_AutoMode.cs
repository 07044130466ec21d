using System;

namespace Globals_PoE_AutoMode_ns
{
    public static class Globals_PoE_Draverex_AutoMode
    {
        // constants
        public const int iDELAY_SIMPLE_COMMANDS = 2000;	// small delay between i2c commands when working in "USER MODE"
        /// <summary>
        /// 3 * 2000 gives 6000.
        /// </summary>
        public const int iDELAY_LONG_SIMPLE_COMMANDS = 3 * iDELAY_SIMPLE_COMMANDS;	// wait long when commands requires it
        public const int DELAY_DRAVEREX_PROG_COMMANDS = 8000;			// DRAVEREX requires a 7 second delay for programming!
        public const int DELAY_BETWEEN_UPDATE = 3000;				// time to wait when updaing temperature					
        public const int WAIT_AFTER_RESET = 3000;				// wait time after hard reset
        public const int TIMEOUT_CONTINUOUS_MESSAGES_NUMBER = 5000;	// when starting temperature the maximum allowed time to wait is 5000 sec
        public const int TIMEOUT_INTERVAL = 1000;				// if after TIMEOUT_INTERVAL there's no reply than it will timeout

        // number of lines at table, which is the size in Draverex_operations .cs
        // need to use if to stop, because trying to access a bad index  cause an error
        public const byte N = 78; // used for byRw_StTable

        /// <summary>
        /// Register count used when mapping which register is being worked with in enhanced mode.
        /// </summary>
        public const UInt16 NUM_OF_REGISTERS = 326; // used for getting which register we are working with, for enhanced mode

        /// <summary>
        /// Operation codes with READ = 0 and WRITE = 1; code that tests for zero treats a step as a
        /// read.
        /// </summary>
        public const byte READ = 0;
        public const byte WRITE = 1;

        /// <summary>
        /// Number of chips handled together; arrays indexed per chip are expected to hold this many
        /// entries.
        /// </summary>
        public const byte NumberOfChips = 4;

   

    }

    
}
