using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Xprite.Tests
{
	// One UI thread for the whole run: the program's forms and MainClass are singletons.
	// Modal dialogs and message boxes opened by a handler are answered from a timer on that thread.
	public static class Ui
	{
		private static Form host;
		private static readonly List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
		private static mdiParent main;

		public static void Run(Action action)
		{
			Start();
			Exception error = null;
			host.Invoke((MethodInvoker)delegate
			{
				try { action(); } catch (Exception e) { error = e; }
			});
			if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message, error);
		}

		public static T Get<T>(Func<T> func)
		{
			T value = default(T);
			Run(() => value = func());
			return value;
		}

		// the next modal form (dialog or message box) is handed to fill; returning true closes nothing more
		public static void Answer(Func<Form, bool> fill)
		{
			lock (answers) answers.Add(fill);
		}

		public static void AnswerMessage(DialogResult result)
		{
			Answer(f => { if (!IsMessageBox(f)) return false; f.DialogResult = result; return true; });
		}

		public static void Answer<T>(Action<T> fill, DialogResult result = DialogResult.OK) where T : Form
		{
			Answer(f =>
			{
				if (!(f is T)) return false;
				fill((T)f);
				f.DialogResult = result;
				return true;
			});
		}

		public static bool IsMessageBox(Form f)
		{
			return f.GetType().Name.Contains("MessageBox");
		}

		public static int Pending
		{
			get { lock (answers) return answers.Count; }
		}

		public static void ClearAnswers()
		{
			lock (answers) answers.Clear();
		}

		public static mdiParent Main
		{
			get
			{
				Start();
				if (main == null)
				{
					Run(() =>
					{
						main = new mdiParent();
						main.Show();
					});
				}
				return main;
			}
		}

		public static object Call(object target, string name, params object[] args)
		{
			MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.First(x => x.Name == name && x.GetParameters().Length == args.Length);
			object result = null;
			Run(() => result = m.Invoke(target, args));
			return result;
		}

		public static void Click(object target, string handler)
		{
			Call(target, handler, target, EventArgs.Empty);
		}

		public static object Field(object target, string name)
		{
			return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
		}

		private static void Start()
		{
			if (host != null) return;
			var ready = new ManualResetEvent(false);
			var thread = new Thread(() =>
			{
				host = new Form { ShowInTaskbar = false, Opacity = 0 };
				var handle = host.Handle;
				var timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += delegate { Answering(); };
				timer.Start();
				ready.Set();
				Application.Run();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			ready.WaitOne();
		}

		private static void Answering()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (!f.Modal || !f.Visible) continue;
				List<Func<Form, bool>> fills;
				lock (answers) fills = answers.ToList();
				Func<Form, bool> used = fills.FirstOrDefault(fill => fill(f));
				if (used != null)
				{
					lock (answers) answers.Remove(used);
				}
				else if (IsMessageBox(f))
				{
					f.DialogResult = DialogResult.OK;
				}
			}
		}
	}
}
