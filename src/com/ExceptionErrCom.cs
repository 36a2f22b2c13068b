/*
 * Thrown by DSP for port, checksum and timeout communication failures.
 */
using System;

namespace fennelin.com
{
    public class ExceptionErrCom:Exception
    {
        public ExceptionErrCom(string message)
            : base(message)
        {
        }
    }
}
