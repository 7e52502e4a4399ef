/*
 * Screen setup page that composes a preview from a background image and reading labels. Load
 * paints a black background and fills the sensor combo box, and only then subscribes to
 * BratatoHardware.PropertyChanged and LangUtil.LanguageChanged; Dispose unsubscribes both. Add and
 * Remove map the combo index to the same position in BratatoHardware.ParaList and keep one label
 * per entry in shownLabels, keyed by English name. On each hardware change every shown label's
 * text is rebuilt through Reading, and the list is refilled when the update flag is set.
 */
using Monitor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LibreHardwareMonitor.Hardware;
using SyviNia;

namespace Monitor.Forms;

/// <summary>
/// Screen page: a preview of the LCD panel with a chosen background and chosen sensor readings.
/// Every frame that the preview composes goes to the panel through LibUsb.
/// </summary>
public class ScreenSetupUserControl : UserControl
{
	/// <summary>
	/// Labels on the preview, keyed by their entry's English name, which stays the same when the
	/// sensor list is rebuilt.
	/// </summary>
	private readonly Dictionary<string, LcdTextBox> shownLabels = new Dictionary<string, LcdTextBox>();

	private IContainer components;

	private LcdLabel LcdPreviewLabel;

	private Button BackgroundButton;

	private Label SensorLabel;

	private ComboBox SensorComboBox;

	private Button AddButton;

	private Button RemoveButton;

	private OpenFileDialog BackgroundFileDialog;

	public ScreenSetupUserControl()
	{
		InitializeComponent();
		base.Dock = DockStyle.Fill;
	}

	/// <summary>
	/// Load, the language and the readings may arrive off the UI thread, so each handler's work
	/// runs on it.
	/// </summary>
	private void OnUiThread(Action action)
	{
		// Invoke blocks the calling thread until the action has run on the UI thread, so a handler
		// returns only after the page is updated.
		if (InvokeRequired)
		{
			Invoke(action);
		}
		else
		{
			action();
		}
	}

	private void ScreenSetupUserControl_Load(object sender, EventArgs e)
	{
		OnUiThread(Load_InvokeRequired);
	}

	private void Load_InvokeRequired()
	{
		// A black background until one is chosen, so frames are composed from the start.
		using (Bitmap black = new Bitmap(LcdPreviewLabel.Width, LcdPreviewLabel.Height))
		{
			using (Graphics graphics = Graphics.FromImage(black))
			{
				graphics.Clear(Color.Black);
			}
			// The bitmap has the preview's size, 480 by 272, and is disposed when the using block
			// ends, right after it is handed to the preview.
			LcdPreviewLabel.BackImage = black;
		}
		FillSensorList();
		BratatoHardware.PropertyChanged += BratatoHardware_PropertyChanged;
		LangUtil.LanguageChanged += OnLanguageChanged;
	}

	private void OnLanguageChanged(object sender, PropertyChangedEventArgs e)
	{
		OnUiThread(FillSensorList);
	}

	/// <summary>
	/// Lists the entries by their name in the chosen language, keeping the chosen index where it
	/// still exists.
	/// </summary>
	private void FillSensorList()
	{
		bool english = Settings.Default.LanguageSel == "en-US";
		int index = SensorComboBox.SelectedIndex;
		SensorComboBox.Items.Clear();
		foreach (ParaSensor para in BratatoHardware.UpdateSensorsNameList())
		{
			SensorComboBox.Items.Add(english ? para.NameEN : para.NameCN);
		}
		// A previous index is kept only if it is above 0 and still in range; for example, 6 after
		// the list shrinks to 5 items, or -1 before the first fill, falls back to 0.
		SensorComboBox.SelectedIndex = index > 0 && index < SensorComboBox.Items.Count ? index : 0;
	}

	private void BackgroundButton_Click(object sender, EventArgs e)
	{
		BackgroundFileDialog.InitialDirectory = Path.Combine(Application.StartupPath, "Files", "Images");
		if (BackgroundFileDialog.ShowDialog() == DialogResult.OK)
		{
			// The preview keeps its own copy, a GIF with all its frames.
			using (Image image = PictureAnalysis.LoadImageFile(BackgroundFileDialog.FileName))
			{
				LcdPreviewLabel.BackImage = image;
			}
		}
	}

	/// <summary>
	/// Entry 0 is "None" and adds nothing, nor does an entry already shown.
	/// </summary>
	private void AddButton_Click(object sender, EventArgs e)
	{
		ParaSensor para = SelectedPara();
		// The key is the English name, so an entry counts as shown whichever language was active
		// when it was added.
		if (para == null || shownLabels.ContainsKey(para.NameEN))
		{
			return;
		}
		LcdTextBox textBox = new LcdTextBox
		{
			Font = new Font(Font.FontFamily, 20f),
			Text = Reading(para),
			TitleText = SensorComboBox.Text,
			IsDispOn = true
		};
		// The first label goes at y 40 and each later one 60 below the lowest, so with labels at
		// 40 and 100 the next goes at 160; a removed label's place is not reused while a lower one
		// remains.
		int y = shownLabels.Count == 0 ? 40 : shownLabels.Values.Max(l => l.Location.Y) + 60;
		LcdPreviewLabel.AddPara(textBox);
		// The x position is half the preview width, 240 for the 480-wide preview.
		textBox.Location = new Point(LcdPreviewLabel.Width / 2, y);
		shownLabels.Add(para.NameEN, textBox);
	}

	private void RemoveButton_Click(object sender, EventArgs e)
	{
		ParaSensor para = SelectedPara();
		if (para != null && shownLabels.TryGetValue(para.NameEN, out LcdTextBox textBox))
		{
			LcdPreviewLabel.RemovePara(textBox);
			shownLabels.Remove(para.NameEN);
		}
	}

	private ParaSensor SelectedPara()
	{
		int index = SensorComboBox.SelectedIndex;
		List<ParaSensor> paraList = BratatoHardware.ParaList;
		// Index 0, -1 and any index past the end of ParaList give null, which Add and Remove treat
		// as nothing to do.
		return index > 0 && index < paraList.Count ? paraList[index] : null;
	}

	private void BratatoHardware_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		OnUiThread(UpdateInfo);
	}

	private void UpdateInfo()
	{
		if (BratatoHardware.HardUpdateFlag)
		{
			FillSensorList();
		}
		foreach (KeyValuePair<string, LcdTextBox> shown in shownLabels)
		{
			// An entry that has left ParaList keeps its label, which then shows "-".
			ParaSensor para = BratatoHardware.ParaList.FirstOrDefault(p => p.NameEN == shown.Key);
			shown.Value.Text = para == null ? "-" : Reading(para);
		}
	}

	/// <summary>
	/// The processor and graphics entries read BratatoCpu and BratatoGpu as the home tabs write
	/// them; the others read their sensor, "-" where it has no value.
	/// </summary>
	private static string Reading(ParaSensor para)
	{
		BratatoCpu cpu = BratatoHardware.BratatoCpu;
		BratatoGpu gpu = BratatoHardware.BratatoGpu;
		// Fixed English names read the wrapper fields with set decimals: a CPU load of 37.26 shows
		// "37.3%", and a CPU power of 64.7 shows "65W".
		switch (para.NameEN)
		{
		case "CPU Temp":
			return Temperature(cpu.Temperature);
		case "CPU Load":
			return cpu.Load.ToString("F1") + "%";
		case "CPU Power":
			return cpu.Power.ToString("F0") + "W";
		case "CPU Clock":
			return cpu.Clock.ToString("F0") + "Mhz";
		case "CPU Voltage":
			return cpu.Voltage.ToString("F1") + "V";
		case "GPU Temp":
			return Temperature(gpu.Temperature);
		case "GPU Load":
			return gpu.Load.ToString("F1") + "%";
		case "GPU Power":
			return gpu.Power.ToString("F1") + "W";
		case "GPU Clock":
			return gpu.Clock.ToString("F0") + "Mhz";
		}
		if (para.Sensor?.Value is not float value)
		{
			return "-";
		}
		// The remaining entries pick their unit by sensor type; any type other than temperature or
		// load shows a bare number with one decimal.
		switch (para.Sensor.SensorType)
		{
		case SensorType.Temperature:
			return Temperature(value);
		case SensorType.Load:
			return value.ToString("F1") + "%";
		default:
			return value.ToString("F1");
		}
	}

	private static string Temperature(float value)
	{
		// Only the °F setting converts the value; under any other setting, 45.6 shows as 46
		// followed by the unit text.
		if (Settings.Default.UnitSel == "°F")
		{
			value = BratatoHardware.TempC2TempF(value);
		}
		return value.ToString("F0") + Settings.Default.UnitSel;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Both events are static, so without this they would keep the page reachable and call
			// into it after disposal.
			BratatoHardware.PropertyChanged -= BratatoHardware_PropertyChanged;
			LangUtil.LanguageChanged -= OnLanguageChanged;
		}
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		LcdPreviewLabel = new LcdLabel();
		BackgroundButton = new Button();
		SensorLabel = new Label();
		SensorComboBox = new ComboBox();
		AddButton = new Button();
		RemoveButton = new Button();
		BackgroundFileDialog = new OpenFileDialog();
		SuspendLayout();
		LcdPreviewLabel.BackColor = Color.Black;
		LcdPreviewLabel.Location = new Point(224, 80);
		LcdPreviewLabel.Name = "LcdPreviewLabel";
		LcdPreviewLabel.Size = new Size(480, 272);
		LcdPreviewLabel.TabIndex = 0;
		BackgroundButton.FlatStyle = FlatStyle.Flat;
		BackgroundButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		BackgroundButton.ForeColor = Color.FromArgb(79, 79, 79);
		BackgroundButton.Location = new Point(224, 390);
		BackgroundButton.Name = "BackgroundButton";
		BackgroundButton.Size = new Size(480, 40);
		BackgroundButton.TabIndex = 1;
		BackgroundButton.Text = "Background";
		BackgroundButton.UseVisualStyleBackColor = true;
		BackgroundButton.Click += BackgroundButton_Click;
		SensorLabel.AutoSize = true;
		SensorLabel.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		SensorLabel.ForeColor = Color.FromArgb(79, 79, 79);
		SensorLabel.Location = new Point(224, 460);
		SensorLabel.Name = "SensorLabel";
		SensorLabel.Size = new Size(60, 21);
		SensorLabel.TabIndex = 2;
		SensorLabel.Text = "Sensor";
		SensorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		SensorComboBox.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		SensorComboBox.Location = new Point(224, 490);
		SensorComboBox.Name = "SensorComboBox";
		SensorComboBox.Size = new Size(480, 29);
		SensorComboBox.TabIndex = 3;
		AddButton.FlatStyle = FlatStyle.Flat;
		AddButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		AddButton.ForeColor = Color.FromArgb(79, 79, 79);
		AddButton.Location = new Point(224, 540);
		AddButton.Name = "AddButton";
		AddButton.Size = new Size(230, 40);
		AddButton.TabIndex = 4;
		AddButton.Text = "Add";
		AddButton.UseVisualStyleBackColor = true;
		AddButton.Click += AddButton_Click;
		RemoveButton.FlatStyle = FlatStyle.Flat;
		RemoveButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		RemoveButton.ForeColor = Color.FromArgb(79, 79, 79);
		RemoveButton.Location = new Point(474, 540);
		RemoveButton.Name = "RemoveButton";
		RemoveButton.Size = new Size(230, 40);
		RemoveButton.TabIndex = 5;
		RemoveButton.Text = "Remove";
		RemoveButton.UseVisualStyleBackColor = true;
		RemoveButton.Click += RemoveButton_Click;
		BackgroundFileDialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
		AutoScaleMode = AutoScaleMode.Inherit;
		BackColor = Color.Transparent;
		Controls.Add(LcdPreviewLabel);
		Controls.Add(BackgroundButton);
		Controls.Add(SensorLabel);
		Controls.Add(SensorComboBox);
		Controls.Add(AddButton);
		Controls.Add(RemoveButton);
		Margin = new Padding(0);
		Name = "ScreenSetupUserControl";
		Size = new Size(928, 756);
		Load += ScreenSetupUserControl_Load;
		ResumeLayout(false);
		PerformLayout();
	}
}
