using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs test code on one UI thread with a message loop, as the program's own thread runs, and
/// reaches Form1's private members and handlers by name.
/// </summary>
public static class Ui
{
	private static Control invoker;

	[System.Runtime.InteropServices.DllImport("libX11")]
	private static extern IntPtr XOpenDisplay(IntPtr name);
	private static readonly Queue<DialogResult> answers = new Queue<DialogResult>();

	private static Control Invoker
	{
		get
		{
			if (invoker == null)
			{
				// The program's per-user folder (XDG_CONFIG_HOME under Mono) is a temporary one, so
				// that Form1_Load and Form1_Closing leave the real user's settings alone.
				string config = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SearchLAN.Tests.config");
				if (System.IO.Directory.Exists(config))
				{
					System.IO.Directory.Delete(config, true);
				}
				System.IO.Directory.CreateDirectory(config);
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
				// On a loaded machine Mono's Windows Forms now and then fails to open a new Xvfb
				// display unless the process has opened it once itself.
				XOpenDisplay(IntPtr.Zero);
				ManualResetEvent ready = new ManualResetEvent(false);
				Exception failure = null;
				Thread thread = new Thread(() =>
				{
					Form host = null;
					try
					{
						host = new Form();
						host.ShowInTaskbar = false;
						IntPtr handle = host.Handle;
						System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();
						answerer.Interval = 100;
						answerer.Tick += (s, e) => AnswerOpenDialog();
						answerer.Start();
					}
					catch (Exception ex)
					{
						failure = ex;
					}
					if (failure == null)
					{
						invoker = host;
					}
					ready.Set();
					if (failure == null)
					{
						Application.Run();
					}
				});
				thread.SetApartmentState(ApartmentState.STA);
				thread.IsBackground = true;
				thread.Start();
				if (!ready.WaitOne(30000))
				{
					throw new TimeoutException("The UI thread did not start: is there a display?");
				}
				if (failure != null)
				{
					throw new Exception("The UI thread did not start: " + failure.Message, failure);
				}
			}
			return invoker;
		}
	}

	/// <summary>
	/// Runs the action on the UI thread and rethrows what it throws.
	/// </summary>
	public static void Run(Action action)
	{
		Exception error = null;
		Invoker.Invoke((MethodInvoker)(() =>
		{
			try
			{
				action();
			}
			catch (Exception ex)
			{
				error = ex;
			}
		}));
		if (error != null)
		{
			throw new Exception(error.Message, error);
		}
	}

	public static T Run<T>(Func<T> func)
	{
		T result = default(T);
		Run(() => { result = func(); });
		return result;
	}

	/// <summary>
	/// The next modal dialog that opens (a message box or one of the program's dialogs) is closed
	/// with this result. Queue one answer for each dialog that the step under test shows.
	/// </summary>
	public static void Answer(DialogResult result)
	{
		lock (answers)
		{
			answers.Enqueue(result);
		}
	}

	private static void AnswerOpenDialog()
	{
		foreach (Form form in Application.OpenForms)
		{
			if (form.Modal)
			{
				lock (answers)
				{
					if (answers.Count > 0)
					{
						form.DialogResult = answers.Dequeue();
					}
				}
				return;
			}
		}
	}

	/// <summary>
	/// Waits on the test thread, letting the UI thread work, until the condition holds or the
	/// time runs out; returns whether it held.
	/// </summary>
	public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
	{
		DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
		while (DateTime.Now < end)
		{
			if (Run(condition))
			{
				return true;
			}
			Thread.Sleep(50);
		}
		return false;
	}

	public static T Get<T>(object target, string name)
	{
		Type type = target.GetType();
		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		FieldInfo field = type.GetField(name, flags);
		if (field != null)
		{
			return (T)field.GetValue(target);
		}
		return (T)type.GetProperty(name, flags).GetValue(target, null);
	}

	public static void Set(object target, string name, object value)
	{
		Type type = target.GetType();
		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		FieldInfo field = type.GetField(name, flags);
		if (field != null)
		{
			field.SetValue(target, value);
			return;
		}
		type.GetProperty(name, flags).SetValue(target, value, null);
	}

	/// <summary>
	/// Calls a method of the target by name, such as a menu item's Click handler.
	/// </summary>
	public static object Call(object target, string name, params object[] args)
	{
		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		MethodInfo method = target.GetType().GetMethod(name, flags);
		try
		{
			return method.Invoke(target, args);
		}
		catch (TargetInvocationException ex)
		{
			throw ex.InnerException;
		}
	}

	/// <summary>
	/// Calls an event handler of the form with a null sender and empty arguments.
	/// </summary>
	public static void Click(object target, string handler)
	{
		Call(target, handler, null, EventArgs.Empty);
	}
}
