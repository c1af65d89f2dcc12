using System;
using System.Windows.Forms;

namespace Editor
{
    /// <summary>
    /// Startabfrage des Editors. Yes = neue leere Modifikation, No = neue Modifikation mit
    /// Grunddaten, Ignore = bestehende Modifikation bearbeiten, Cancel = Editor beenden.
    /// </summary>
    public partial class Startup : Form
    {
        public Startup()
        {
            InitializeComponent();
        }
    }
}
