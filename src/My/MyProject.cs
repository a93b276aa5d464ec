using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace ProblemMiniGen.My
{
	/// <summary>
	/// VB's My.MyProject: gives the program's one application object.
	/// </summary>
	[global::Microsoft.VisualBasic.HideModuleNameAttribute()]
	internal static class MyProject
	{
		private static readonly MyApplication application = new MyApplication();

		internal static MyApplication Application
		{
			get
			{
				return application;
			}
		}
	}

	/// <summary>
	/// VB's application framework: starts the program with a MiniGen as its main form and ends it
	/// when that window closes.
	/// </summary>
	internal class MyApplication : WindowsFormsApplicationBase
	{
		public MyApplication()
		{
			this.SaveMySettingsOnExit = true;
		}

		[STAThread]
		internal static void Main(string[] args)
		{
			MyProject.Application.Run(args);
		}

		protected override void OnCreateMainForm()
		{
			this.MainForm = new MiniGen();
		}
	}
}
