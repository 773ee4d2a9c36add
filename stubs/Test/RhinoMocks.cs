// Stand-in for the Rhino.Mocks mocking library, which no registry serves: strict record and
// replay mocks written on Castle.Core's DynamicProxy, with the members the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using Rhino.Mocks.Interfaces;

namespace Rhino.Mocks
{
	/// <summary>
	/// Creates mocks. A call on a mock while recording is an expectation; after ReplayAll each call
	/// must match a remaining expectation, and VerifyAll fails for any that were not met.
	/// </summary>
	public class MockRepository
	{
		private static readonly ProxyGenerator Generator = new ProxyGenerator();
		internal static Expectation LastRecorded;

		private readonly List<Expectation> m_expectations = new List<Expectation>();
		private readonly List<string> m_violations = new List<string>();
		private bool m_bReplaying;

		public T CreateMock<T>() where T : class
		{
			var interceptor = new Interceptor(this);
			return typeof(T).IsInterface
				? Generator.CreateInterfaceProxyWithoutTarget<T>(interceptor)
				: (T)Generator.CreateClassProxy(typeof(T), interceptor);
		}

		public void ReplayAll()
		{
			m_bReplaying = true;
		}

		public void VerifyAll()
		{
			var messages = m_violations.Concat(m_expectations.Where(e => !e.Met).Select(e => "Expected call not made: " + e)).ToList();
			if (messages.Count > 0)
			{
				throw new ExpectationViolationException(string.Join(Environment.NewLine, messages));
			}
		}

		private void Handle(IInvocation invocation)
		{
			if (!m_bReplaying)
			{
				LastRecorded = new Expectation(invocation.Proxy, invocation.Method, invocation.Arguments);
				m_expectations.Add(LastRecorded);
				invocation.ReturnValue = DefaultOf(invocation.Method.ReturnType);
				return;
			}
			var expectation = m_expectations.FirstOrDefault(e => !e.Met && e.Matches(invocation));
			if (expectation == null)
			{
				var message = "Unexpected call: " + Describe(invocation.Method, invocation.Arguments);
				m_violations.Add(message);
				throw new ExpectationViolationException(message);
			}
			expectation.Met = true;
			// Raise calls only the delegate passed by the replayed subscription that met this
			// expectation. Rhino.Mocks raises the event to every subscriber.
			expectation.Subscriber = invocation.Arguments.FirstOrDefault() as Delegate;
			// A non-void expectation with no Return gives the type's default here. Rhino.Mocks
			// instead throws that the previous method requires a return value.
			invocation.ReturnValue = expectation.HasReturnValue ? expectation.ReturnValue : DefaultOf(invocation.Method.ReturnType);
		}

		private static object DefaultOf(Type type)
		{
			return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
		}

		internal static string Describe(MethodInfo method, object[] arguments)
		{
			return method.DeclaringType.Name + "." + method.Name + "(" + string.Join(", ", arguments.Select(a => a ?? "null")) + ")";
		}

		private class Interceptor : IInterceptor
		{
			private readonly MockRepository m_repository;

			public Interceptor(MockRepository repository)
			{
				m_repository = repository;
			}

			public void Intercept(IInvocation invocation)
			{
				m_repository.Handle(invocation);
			}
		}
	}

	internal class Expectation : IEventRaiser
	{
		private readonly object m_mock;
		private readonly MethodInfo m_method;
		private readonly object[] m_arguments;

		public Expectation(object mock, MethodInfo method, object[] arguments)
		{
			m_mock = mock;
			m_method = method;
			m_arguments = (object[])arguments.Clone();
		}

		public bool Met { get; set; }
		public bool IgnoreArguments { get; set; }
		public bool HasReturnValue { get; private set; }
		public object ReturnValue { get; private set; }
		public Delegate Subscriber { get; set; }

		public bool Matches(IInvocation invocation)
		{
			return ReferenceEquals(m_mock, invocation.Proxy) && m_method == invocation.Method
				&& (IgnoreArguments || m_arguments.SequenceEqual(invocation.Arguments));
		}

		public void SetReturnValue(object value)
		{
			HasReturnValue = true;
			ReturnValue = value;
		}

		public IEventRaiser GetEventRaiser()
		{
			if (!m_method.Name.StartsWith("add_"))
			{
				throw new InvalidOperationException("The last call was not an event subscription: " + this);
			}
			return this;
		}

		public void Raise(params object[] args)
		{
			if (Subscriber == null)
			{
				throw new InvalidOperationException("Nothing subscribed to the event: " + this);
			}
			Subscriber.DynamicInvoke(args);
		}

		public override string ToString()
		{
			return MockRepository.Describe(m_method, m_arguments);
		}
	}

	public interface IMethodOptions<T>
	{
		IMethodOptions<T> Return(T value);
		IMethodOptions<T> IgnoreArguments();
		IEventRaiser GetEventRaiser();
	}

	internal class MethodOptions<T> : IMethodOptions<T>
	{
		private readonly Expectation m_expectation;

		public MethodOptions(Expectation expectation)
		{
			m_expectation = expectation;
		}

		public IMethodOptions<T> Return(T value)
		{
			m_expectation.SetReturnValue(value);
			return this;
		}

		public IMethodOptions<T> IgnoreArguments()
		{
			m_expectation.IgnoreArguments = true;
			return this;
		}

		public IEventRaiser GetEventRaiser()
		{
			return m_expectation.GetEventRaiser();
		}
	}

	public static class Expect
	{
		/// <summary>The call inside the argument was recorded already; this gives it options.</summary>
		public static IMethodOptions<T> Call<T>(T ignored)
		{
			return new MethodOptions<T>(LastCall.GetExpectation());
		}
	}

	public static class LastCall
	{
		public static IMethodOptions<object> IgnoreArguments()
		{
			return new MethodOptions<object>(GetExpectation()).IgnoreArguments();
		}

		internal static Expectation GetExpectation()
		{
			if (MockRepository.LastRecorded == null)
			{
				throw new InvalidOperationException("No call on a mock has been recorded.");
			}
			return MockRepository.LastRecorded;
		}
	}

	public class ExpectationViolationException : Exception
	{
		public ExpectationViolationException(string message)
			: base(message)
		{
		}
	}
}

namespace Rhino.Mocks.Interfaces
{
	public interface IEventRaiser
	{
		void Raise(params object[] args);
	}
}
