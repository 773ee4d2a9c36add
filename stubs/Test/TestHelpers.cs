// Stand-in for the AlraLio test helpers (mock test base class, event catcher and event count
// assertion), which no registry serves.
using System;
using NUnit.Framework;
using Rhino.Mocks;

namespace AlraLio.Utility
{
	/// <summary>Counts the events it is hung on.</summary>
	public class EventCatcher
	{
		public int Count { get; private set; }

		public void Catch()
		{
			Count++;
		}

		public void Reset()
		{
			Count = 0;
		}
	}

	public class TestHelper
	{
		/// <summary>Asserts how many events the catcher has seen, then starts it from zero again.</summary>
		protected static void AssertEventCount(EventCatcher catcher, int iExpectedCount)
		{
			Assert.AreEqual(iExpectedCount, catcher.Count, "event count");
			catcher.Reset();
		}
	}
}

namespace AlraLio.Utility.Rhino
{
	/// <summary>Gives each test a new repository; SetupImpl records, ReplayAndVerify plays and verifies.</summary>
	public abstract class MockTestClass
	{
		protected MockRepository Mocks { get; private set; }

		[SetUp]
		public void Setup()
		{
			Mocks = new MockRepository();
			SetupImpl();
		}

		protected abstract void SetupImpl();

		protected void ReplayAndVerify(Action play)
		{
			Mocks.ReplayAll();
			play();
			Mocks.VerifyAll();
		}
	}
}
