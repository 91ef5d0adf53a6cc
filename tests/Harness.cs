using System;
using System.Reflection;
using System.Windows.Forms;
using Gui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as the program joins it: its private handlers, fields and modal dialogs.
/// </summary>
public static class Harness
{
	const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

	public static T Get<T>(object target, string name)
	{
		Type type = target as Type ?? target.GetType();
		object owner = target is Type ? null : target;
		FieldInfo field = type.GetField(name, All);
		return (T)(field != null ? field.GetValue(owner) : type.GetProperty(name, All).GetValue(owner));
	}

	public static void Set(object target, string name, object value)
	{
		target.GetType().GetField(name, All).SetValue(target, value);
	}

	public static object Call(object target, string name, params object[] args)
	{
		try
		{
			return target.GetType().GetMethod(name, All).Invoke(target, args);
		}
		catch (TargetInvocationException e)
		{
			throw e.InnerException;
		}
	}

	/// <summary>
	/// Runs a menu, button or slider handler as a click would.
	/// </summary>
	public static void Click(Form1 form, string handler)
	{
		Call(form, handler, form, EventArgs.Empty);
	}

	/// <summary>
	/// Runs act on the next modal dialog that opens while show runs, then lets show go on.
	/// </summary>
	public static void WithDialog(Action show, Action<Form> act)
	{
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
			{
				if (f.Modal && f.Visible)
				{
					timer.Stop();
					act(f);
					return;
				}
			}
		};
		timer.Start();
		try { show(); } finally { timer.Stop(); timer.Dispose(); }
	}

	public static Form1 NewForm()
	{
		return new Form1();
	}
}
