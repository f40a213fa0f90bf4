/*
 * Holds an action's outcome as a success flag plus message text.
 */
using System;

namespace BinMerge
{
    public class ActionResponse
    {
        public Boolean IsSuccess { get; set; }
        public string Messages { get; set; }
    }
}
