using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share Application.OpenForms, and Application.Exit closes them all.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives a real form under Xvfb: it is shown modally on a thread of its own, and each step runs
// on a later timer tick, as a user's actions would come. It fails unless the form's own code
// closes the form.
static class Ui
{
	public static T ShowModal<T>(Func<T> create, params Action<T>[] steps) where T : Form
	{
		T form = null;
		Exception error = null;
		var thread = new Thread(() =>
		{
			form = create();
			var timer = new System.Windows.Forms.Timer { Interval = 300 };
			int next = 0;
			timer.Tick += (s, e) =>
			{
				try { if (next < steps.Length) steps[next++](form); }
				catch (Exception ex) { error = ex; form.Close(); }
			};
			timer.Start();
			form.ShowDialog();
			timer.Dispose();
		});
		thread.IsBackground = true;
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		Assert.True(thread.Join(30000), "the form stayed open");
		if (error != null) throw error;
		return form;
	}

	public static T Find<T>(Form form, string name) where T : Control
	{
		return (T)form.Controls.Find(name, true).Single();
	}

	// Posted, so that a modal box the click opens does not hold up the steps that follow.
	public static void Click(Form form, string button)
	{
		form.BeginInvoke((Action)Find<Button>(form, button).PerformClick);
	}

	public static void Press(Form form, Keys key)
	{
		typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(key) });
	}

	public static Form OpenBox(string title)
	{
		return Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Text == title);
	}

	// Mono's message box draws its text itself, so the text is read from the box's fields.
	public static string BoxText(Form box)
	{
		return string.Join("\n", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
	}
}
