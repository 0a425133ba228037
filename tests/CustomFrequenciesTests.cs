using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CustomFrequenciesControl;
using Xunit;

public class CustomFrequenciesTests
{
    /// <summary>
    /// Every test works on a control whose form has been shown.
    /// </summary>
    static CustomFrequencies Loaded()
    {
        Form form = new Form();
        CustomFrequencies control = new CustomFrequencies();
        form.Controls.Add(control);
        form.Show();
        return control;
    }

    [Fact]
    public void RowsKeepTheirOwnValues()
    {
        CustomFrequencies c = Loaded();
        c.Enable(2, true);
        Assert.True(c.SetFrequency(2, 300));
        Assert.True(c.SetFrequency(4, 870));
        c.SetLineOrSonde(4, CustomFrequencies.LineOrSonde.sonde);
        Assert.Equal(new object[] { true, 300u, CustomFrequencies.LineOrSonde.line }, new object[] { c.IsEnabled(2), c.GetFrequency(2), c.GetLineOrSonde(2) });
        Assert.Equal(new object[] { false, 870u, CustomFrequencies.LineOrSonde.sonde }, new object[] { c.IsEnabled(4), c.GetFrequency(4), c.GetLineOrSonde(4) });
        // Row 6 reads 0.
        Assert.Equal(0u, c.GetFrequency(6));
    }

    [Fact]
    public void FrequencyStaysWithinTheRowsRange()
    {
        CustomFrequencies c = Loaded();
        Assert.False(c.SetFrequency(1, 49));
        Assert.False(c.SetFrequency(1, 1001));
        Assert.True(c.SetFrequency(1, 1000));
        // Turning CD on narrows the range to 220–679, and the stored 1000 is brought down to 679.
        c.EnableCD(1, true);
        Assert.Equal(679u, c.GetFrequency(1));
        Assert.False(c.SetFrequency(1, 219));
        Assert.False(c.SetFrequency(1, 680));
        Assert.True(c.SetFrequency(1, 220));
        // Sonde, then UpdateCD, clears CD, and the lower limit of 50 applies again.
        c.SetLineOrSonde(1, CustomFrequencies.LineOrSonde.sonde);
        c.UpdateCD(1);
        Assert.False(c.IsCheckedCD(1));
        Assert.True(c.SetFrequency(1, 50));
    }

    [Fact]
    public void ChangesRaiseFrequencyDataChanged()
    {
        CustomFrequencies c = Loaded();
        int raised = 0;
        c.FrequencyDataChanged += (s, e) => raised++;
        c.SetFrequency(3, 500);
        Assert.Equal(1, raised);
        c.Enable(5, true);
        Assert.Equal(2, raised);
        c.SetLineOrSonde(2, CustomFrequencies.LineOrSonde.sonde);
        // Switching to sonde may raise the event more than once, so the test only checks that the
        // count rose.
        Assert.True(raised > 2);
    }

    [Fact]
    public void EachWarningShowsOnlyOnce()
    {
        CustomFrequencies c = Loaded();
        HashSet<Form> warnings = new HashSet<Form>();
        // A modal box runs its own message loop, so this Windows Forms timer still ticks and
        // closes it. The set counts each box once.
        Timer closer = new Timer { Interval = 100 };
        closer.Tick += (s, e) =>
        {
            foreach (Form open in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
            {
                if (open.Modal && warnings.Add(open))
                {
                    open.Close();
                }
            }
        };
        closer.Start();
        c.SetFrequency(1, 700);
        c.SetFrequency(2, 700);
        c.SetFrequency(3, 440);
        c.SetFrequency(4, 440);
        closer.Stop();
        // Four settings give two warnings, and the last value is still stored.
        Assert.Equal(2, warnings.Count);
        Assert.Equal(440u, c.GetFrequency(4));
    }
}
