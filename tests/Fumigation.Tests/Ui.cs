using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValbeNex.Tests
{
	/// <summary>
	/// Runs the forms on one UI thread, as the program does. Message boxes that come up are closed
	/// and their texts kept in Messages; a modal form that comes up is handed to the handler that
	/// OnDialog set.
	/// </summary>
	static class Ui
	{
		public static readonly List<string> Messages = new List<string>();
		static readonly List<Exception> errors = new List<Exception>();
		static readonly HashSet<Form> seen = new HashSet<Form>();
		static Action<Form> dialogHandler;
		static Control marshal;

		static void Start()
		{
			ManualResetEvent ready = new ManualResetEvent(false);
			Thread thread = new Thread(() =>
			{
				Application.ThreadException += (sender, e) => errors.Add(e.Exception);
				marshal = new Control();
				marshal.CreateControl();
				IntPtr handle = marshal.Handle;
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += OnTick;
				timer.Start();
				ready.Set();
				Application.Run();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.WaitOne();
		}

		/// <summary>Runs the test's steps on the UI thread; an error there fails the test.</summary>
		public static void Run(Action steps)
		{
			if (marshal == null)
				Start();
			Messages.Clear();
			errors.Clear();
			try
			{
				marshal.Invoke(steps);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
			if (errors.Count > 0)
				throw errors[0];
		}

		public static void OnDialog(Action<Form> handler)
		{
			dialogHandler = handler;
		}

		static void OnTick(object sender, EventArgs e)
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
			{
				if (form.GetType().Name == "MessageBoxForm")
				{
					seen.Add(form);
					Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
					form.DialogResult = DialogResult.OK;
				}
				else if (form.Modal && dialogHandler != null)
				{
					seen.Add(form);
					Action<Form> handler = dialogHandler;
					dialogHandler = null;
					// Run outside the timer's tick, so that the timer goes on closing message boxes.
					marshal.BeginInvoke((Action)(() =>
					{
						try
						{
							handler(form);
						}
						catch (Exception error)
						{
							errors.Add(error);
						}
						form.Close();
					}));
				}
			}
		}

		public static T Find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public static void Click(Control form, string button)
		{
			Find<Button>(form, button).PerformClick();
		}
	}

	/// <summary>The main window with the listing inside it, as the program opens them.</summary>
	class Listing : IDisposable
	{
		public readonly Form MainWindow = new Form { IsMdiContainer = true, Width = 1100, Height = 700 };
		public readonly frmFumigation Form;
		public readonly bool Opened;

		public Listing()
		{
			MainWindow.Show();
			bool ltrue = false;
			Form = new frmFumigation(ref ltrue, MainWindow);
			Opened = ltrue;
			if (ltrue)
			{
				Form.MdiParent = MainWindow;
				Form.Show();
			}
		}

		public DataTable Jobs { get { return Form.DBDataset.Tables["FumigationListing"]; } }

		/// <summary>Filters and ticks the Print column of the given jobs' first rows.</summary>
		public void Tick(params string[] jobs)
		{
			Ui.Click(Form, "btnFilter");
			foreach (string job in jobs)
				Jobs.Select("JOB_NO = '" + job + "'", "SUB_JOB")[0]["SELECT"] = true;
		}

		public void Dispose()
		{
			MainWindow.Close();
			MainWindow.Dispose();
		}
	}

	/// <summary>The test database, read and set up through the SQL Server stand-in.</summary>
	static class Db
	{
		public static DataTable Query(string sql)
		{
			DataTable table = new DataTable();
			using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SqlServer"] + ";Initial Catalog=" + ConfigurationManager.AppSettings["SystemDB"]))
				new SqlDataAdapter(sql, connection).Fill(table);
			return table;
		}

		public static void Execute(string sql)
		{
			Query(sql);
		}

		/// <summary>
		/// Sets an appSetting for the steps, as a changed App.config would, in the configuration
		/// that Mono's configuration system keeps.
		/// </summary>
		public static void WithSetting(string key, string value, Action steps)
		{
			object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			Configuration config = (Configuration)configSystem.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(configSystem);
			string old = config.AppSettings.Settings[key].Value;
			config.AppSettings.Settings[key].Value = value;
			try
			{
				steps();
			}
			finally
			{
				config.AppSettings.Settings[key].Value = old;
			}
		}
	}
}
