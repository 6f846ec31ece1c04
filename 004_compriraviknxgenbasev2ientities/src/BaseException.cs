/*
 * Carries a string code, a message and an optional wrapped cause. getRootCause and ToString look
 * through chains of nested instances of this type to reach the innermost wrapped exception.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	public sealed class BaseException : Exception
	{
		private const long serialVersionUID = 1L;

		private readonly Exception m_exception;
		private readonly string m_code;

		public BaseException(string code, string msg, Exception e) : base(msg)
		{
			m_code = code;
			m_exception = e;
		}

		public BaseException(string code, string msg) : this(code, msg, null)
		{
		}

		public BaseException(string code) : this(code, null, null)
		{
		}

		public string getCode()
		{
			return m_code;
		}

		public Exception getException()
		{
			return m_exception;
		}

		/// <summary>
		/// For example, if A wraps B and B wraps an IOException, the result is the IOException. If
		/// B wraps nothing, B itself is returned.
		/// </summary>
		public Exception getRootCause()
		{
			if (m_exception is BaseException)
				return ((BaseException)m_exception).getRootCause();

			return m_exception != null ? m_exception : this;
		}

		public override string ToString()
		{
			if (m_exception is BaseException)
				return ((BaseException)m_exception).ToString();
			return m_exception != null ? m_exception.ToString() : base.ToString();
		}
	}
}
