using System;

namespace AnnualReport
{
    /// <summary>
    /// 登录异常: type 1 = network, 2 = refused or invalid reply, 3 = region not supported.
    /// </summary>
    public class LoginException : Exception
    {
        public int type;

        public LoginException(int type, string message) : base(message)
        {
            this.type = type;
        }
    }
}
