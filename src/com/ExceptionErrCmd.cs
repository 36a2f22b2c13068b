/*
 * Thrown by DSP when the device answers with an exception code.
 */
using System;

namespace fennelin.com
{
    public class ExceptionErrCmd:Exception
    {
        public  ExceptionErrCmd(string message)
            : base(message)
        {
            
        }
    }
}
