/*
 * Drives a fan lighting page: ten colour tiles pick the image a fan panel shows, two buttons set
 * the turn direction, On and Off start and stop a UI timer that redraws that image rotated on each
 * tick, and two drag knobs set brightness and speed. Each choice is written to an LEModel through
 * its setter methods. On Load the saved indexes are replayed through the same click handlers, so
 * restoring and clicking share one path. The handlers and the tick share the fields image, angle
 * and speedAngle. The selected-button weak references make a repeat click on the current choice
 * return early.
 */
using Monitor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Monitor.Forms;

public class LightingEffectsUserControl : UserControl
{
	/// <summary>
	/// Every use below goes through TryGetTarget plus a null check, and the work that needs the
	/// model is skipped when no target comes back.
	/// </summary>
	private WeakReference<LEModel> modelRef;

	/// <summary>
	/// The page's model, loaded from the user settings when the page is built. It is held here for
	/// as long as the page lives, since modelRef only holds it weakly.
	/// </summary>
	private readonly LEModel model = new LEModel();

	/// <summary>
	/// The colour tile chosen last, compared by Name so that clicking it again does nothing; it is
	/// null until the first choice, so Load's replay never returns early.
	/// </summary>
	private WeakReference<Button> selectedButtonRef;

	/// <summary>
	/// The fan On or Off button chosen last, used the same way as selectedButtonRef.
	/// </summary>
	private WeakReference<Button> selectedFanButtonRef;

	/// <summary>
	/// The Clockwise or Anticlockwise button chosen last, used the same way as selectedButtonRef.
	/// </summary>
	private WeakReference<Button> selectedCircleButtonRef;

	/// <summary>
	/// Where the left button was pressed, in the knob's own coordinates; it is non-null only during
	/// a drag and is shared by both knobs.
	/// </summary>
	private Point? moveLocation;

	/// <summary>
	/// A null timer means the animation is stopped. StartFan does nothing while a timer exists, so
	/// repeated On clicks never create a second one. Its ticks run on the UI thread, which owns
	/// the panel that they draw.
	/// </summary>
	private System.Windows.Forms.Timer Imagetimer;

	/// <summary>
	/// Current rotation in degrees, carried across ticks and across colour changes; TimerTick keeps
	/// it from running past the 0 to 360 range.
	/// </summary>
	private int angle;

	/// <summary>
	/// The unrotated source that each tick draws from, set by the constructor and the colour
	/// handlers; it is never a rotated frame.
	/// </summary>
	private Image image;

	/// <summary>
	/// Degrees added or subtracted per tick, set only by ResetSpeedAngle; it stays 0 until that
	/// first runs.
	/// </summary>
	private int speedAngle;

	private IContainer components;

	private Panel LightBodyPanel;

	private Panel LightBottomPanel;

	private Button WhiteButton;

	private Button DeepPurpleButton;

	private Button OrangeButton;

	private Button GreenButton;

	private Button ColorfullButton;

	private Button LightPurpleButton;

	private Button YellowButton;

	private Button BlueButton;

	private Button DeepBlueButton;

	private Button RedButton;

	private Button AnticlockwiseButton;

	private Button ClockwiseButton;

	private PictureBox LightSpeedSlider;

	private PictureBox LightBrightSlider;

	private Label DirectionLabel;

	private Label SpeedLabel;

	private Label LightLabel;

	private Label FanLabel;

	private Button LightSpeedButton;

	private Button LightBrightButton;

	private Panel LEBFanPanel1;

	private Panel LEBFanPanel2;

	private PictureBox LEBCTPictureBox11;

	private PictureBox LEBCTPictureBox15;

	private PictureBox LEBCTPictureBox14;

	private PictureBox LEBCTPictureBox13;

	private PictureBox LEBCTPictureBox12;

	private PictureBox LEBCTPictureBox25;

	private PictureBox LEBCTPictureBox24;

	private PictureBox LEBCTPictureBox23;

	private PictureBox LEBCTPictureBox22;

	private PictureBox LEBCTPictureBox21;

	private Button FanOnButton;

	private Button FanOffButton;

	public LightingEffectsUserControl()
	{
		InitializeComponent();
		base.Dock = DockStyle.Fill;
		modelRef = new WeakReference<LEModel>(model);
		// The designer shows the Colorfull image, which the fan turns until a colour is chosen.
		image = LEBFanPanel2.BackgroundImage;
	}

	private void LightingEffectsUserControl_Load(object sender, EventArgs e)
	{
		// Load normally arrives on the thread that owns the control; Invoke covers any other
		// caller and blocks until the restore finishes.
		if (InvokeRequired)
		{
			Invoke(new Action(delegate
			{
				Load_InvokeRequired();
			}));
		}
		else
		{
			Load_InvokeRequired();
		}
	}

	private void Load_InvokeRequired()
	{
		// Dispose removes this handler, since the static event would otherwise keep a reference to
		// the control.
		LangUtil.LanguageChanged += OnLanguageChanged;
		// Restores what the model loaded, through the same handlers as the clicks. The colour
		// comes first, since the fan needs its image to turn.
		EventHandler[] colourHandlers = { ColorfullButton_Click, GreenButton_Click, OrangeButton_Click, DeepPurpleButton_Click, WhiteButton_Click, RedButton_Click, DeepBlueButton_Click, BlueButton_Click, YellowButton_Click, LightPurpleButton_Click };
		// Each colour handler stores its place in this array, 0 for Colorfull through 9 for
		// LightPurple. A value outside 0..9, such as -1, calls no handler, and the designer's
		// Colorfull look and image stay.
		int colourIndex = model.LEBPLSelectedButtonIndex;
		if (colourIndex >= 0 && colourIndex < colourHandlers.Length)
		{
			// selectedButtonRef is still null here, so the handler repaints all ten tiles and
			// writes the same index back to the model.
			colourHandlers[colourIndex](this, EventArgs.Empty);
		}
		// Any value other than 1 restores clockwise, and that handler writes 0 back to the model.
		if (model.LEBPRSelectedButtonIndex == 1)
		{
			AnticlockwiseButton_Click(this, EventArgs.Empty);
		}
		else
		{
			ClockwiseButton_Click(this, EventArgs.Empty);
		}
		// On starts the timer. Its first tick is handled on this UI thread only after this method
		// returns, so it already sees the speedAngle computed below. Off calls StopFan, which has
		// nothing to stop yet.
		if (model.LEBPFSelectedButtonIndex == 1)
		{
			FanOnButton_Click(isFan: true);
		}
		else
		{
			FanOffButton_Click(isFan: true);
		}
		// When the model holds no saved place, the knob keeps its designer location.
		if (model.LEBPButton42Location is Point brightLocation)
		{
			LightBrightButton.Location = brightLocation;
		}
		if (model.LEBPButton34Location is Point speedLocation)
		{
			LightSpeedButton.Location = speedLocation;
		}
		// Runs after the knob is placed, so speedAngle matches the knob the user sees.
		ResetSpeedAngle();
	}

	private void OnLanguageChanged(object sender, PropertyChangedEventArgs e)
	{
		if (InvokeRequired)
		{
			Invoke(new Action(delegate
			{
			}));
		}
	}

	public void ScaleFonts()
	{
	}

	/// <summary>
	/// Sets speedAngle from the speed knob's place on its slider: SpeedAngleMin at the left end,
	/// SpeedAngleMax at the right. With isUsingLocalSave, the place is the one the model holds,
	/// where it holds one.
	/// </summary>
	public void ResetSpeedAngle(bool isUsingLocalSave = true)
	{
		LEModel target;
		// Without a model, speedAngle keeps its previous value.
		if (modelRef == null || !modelRef.TryGetTarget(out target) || target == null)
		{
			return;
		}
		// By default, the knob's current left edge.
		int x = LightSpeedButton.Left;
		if (isUsingLocalSave && target.LEBPButton34Location is Point saved)
		{
			x = saved.X;
		}
		// The knob's left edge ranges from the slider's left edge to its right edge minus the knob
		// width, the same bounds MoveKnob clamps to. With the designer sizes that is 458 to 878 −
		// 27 = 851, a span of 393.
		int left = LightSpeedSlider.Left;
		int right = LightSpeedSlider.Right - LightSpeedButton.Width;
		// Integer arithmetic that multiplies before dividing, so the fraction is not truncated to
		// 0 first. For example x = 655 gives SpeedAngleMin + (SpeedAngleMax −
		// SpeedAngleMin)·197/393, about half the span, rounded toward zero.
		speedAngle = target.SpeedAngleMin + (target.SpeedAngleMax - target.SpeedAngleMin) * (x - left) / (right - left);
	}

	/// <summary>
	/// A frame every 33 ms, which is about 30 frames a second.
	/// </summary>
	private void StartFan()
	{
		if (Imagetimer == null)
		{
			Imagetimer = new System.Windows.Forms.Timer { Interval = 33 };
			Imagetimer.Tick += TimerTick;
			Imagetimer.Start();
		}
	}

	/// <summary>
	/// Setting the field to null lets StartFan create a new timer.
	/// </summary>
	private void StopFan()
	{
		// Disposing the timer stops it, so no further Tick reaches TimerTick.
		Imagetimer?.Dispose();
		Imagetimer = null;
	}

	/// <summary>
	/// Called by Imagetimer on each period, on the UI thread, so one tick never overlaps another.
	/// </summary>
	private void TimerTick(object sender, EventArgs e)
	{
		// With no source image there is nothing to draw, so the tick stops the timer itself.
		if (image == null)
		{
			StopFan();
			return;
		}
		LEModel target;
		// If the model is gone, nothing turns or redraws, but the timer keeps ticking.
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// Index 0 turns clockwise and 1 anticlockwise. Any other value leaves angle unchanged,
			// yet the frame is still redrawn below.
			switch (target.LEBPRSelectedButtonIndex)
			{
			case 0:
				angle += speedAngle;
				// The wrap resets to 0 rather than subtracting 360: with angle 350 and speedAngle
				// 15, the sum 365 becomes 0, not 5.
				if (angle >= 360)
				{
					angle = 0;
				}
				break;
			case 1:
				angle -= speedAngle;
				// This mirrors the wrap above: with angle 10 and speedAngle 15, −5 becomes 360,
				// which draws the same as 0.
				if (angle <= 0)
				{
					angle = 360;
				}
				break;
			}
			// A new frame the size of the panel is made on each tick. The local name hides the
			// field, so this.image below is the source.
			Bitmap image = new Bitmap(LEBFanPanel2.Width, LEBFanPanel2.Height);
			Graphics graphics = Graphics.FromImage(image);
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// Rotating about the panel centre means moving the origin to the centre, rotating,
			// then moving it back, so the image turns in place. For the 336×336 panel the pivot is
			// (168, 168).
			graphics.TranslateTransform(LEBFanPanel2.Width / 2, LEBFanPanel2.Height / 2);
			graphics.RotateTransform(angle);
			graphics.TranslateTransform(-LEBFanPanel2.Width / 2, -LEBFanPanel2.Height / 2);
			// Each frame is drawn from the unrotated source at the full angle, so resampling blur
			// doesn't build up from frame to frame.
			graphics.DrawImage(this.image, new Rectangle(0, 0, LEBFanPanel2.Width, LEBFanPanel2.Height));
			graphics.Dispose();
			// Only an earlier rotated frame is disposed. When the panel still shows the source
			// that a colour handler put there, it is left alone, since later ticks keep drawing
			// from it.
			if (LEBFanPanel2.BackgroundImage != null && LEBFanPanel2.BackgroundImage != this.image)
			{
				LEBFanPanel2.BackgroundImage?.Dispose();
				LEBFanPanel2.BackgroundImage = null;
			}
			LEBFanPanel2.BackgroundImage = image;
		}
	}

	private void ColorfullButton_Click(object sender, EventArgs e)
	{
		Button selected;
		// A repeat click on the selected tile returns here, so the fan image and the model are not
		// set again.
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == ColorfullButton.Name)
		{
			return;
		}
		// All ten tiles get an image again on each choice. The image depends on the tile's place
		// relative to the selected one, so no tile keeps the look of an earlier selection.
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_Selected_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_Normal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_BottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_Normal_640x248;
		// The fan now draws from this colour. angle is kept, so a running fan goes on from its
		// current turn.
		image = Resources.Light_Body_FanColorFullImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		// The panel shows the unrotated image at once; if the fan is running, the next tick
		// replaces it with a rotated frame.
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(ColorfullButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 0 is this handler's slot in the array Load replays.
			target.SetLEBPLSelectedButtonIndex(0);
		}
	}

	private void GreenButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == GreenButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_NonBottom_LeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_Normal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_BottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_Normal_640x248;
		image = Resources.Light_Body_FanGreenImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(GreenButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 1 is GreenButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(1);
		}
	}

	private void OrangeButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == OrangeButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_NonBottom_LeftNormal_640x248;
		// Tiles above the selected one in its column get TopLeft or NonBottom variants, while
		// tiles below keep their BottomNormal images.
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_TopLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_Normal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_BottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_Normal_640x248;
		image = Resources.Light_Body_FanOrangeImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(OrangeButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 2 is OrangeButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(2);
		}
	}

	private void DeepPurpleButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == DeepPurpleButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_NonBottom_LeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_TopLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_TopLeftNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_Normal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_BottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_Normal_640x248;
		image = Resources.Light_Body_FanDeepPurpleImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(DeepPurpleButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 3 is DeepPurpleButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(3);
		}
	}

	private void WhiteButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == WhiteButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_NonBottom_LeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_TopLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_TopLeftNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_TopLeftNormal_640x248;
		// Colorfull and White have their own selected images; the other eight tiles share
		// Middle_Selected.
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_Selected_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_BottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_Normal_640x248;
		image = Resources.Light_Body_FanWhiteImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(WhiteButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 4 is WhiteButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(4);
		}
	}

	private void RedButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == RedButton.Name)
		{
			return;
		}
		// A right-column choice gives every left-column tile its NonLeft variant and the
		// right-column tiles their LeftNormal ones.
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_Bottom_NonLeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_NonLeftNormal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightBottomLeftNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightBottomLeftNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightBottomLeftNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_LeftNormal_640x248;
		image = Resources.Light_Body_FanRedImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(RedButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 5 is RedButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(5);
		}
	}

	private void DeepBlueButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == DeepBlueButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_Bottom_NonLeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_NonLeftNormal_640x248;
		// Red, above the selected tile, gets its NonBottom variant, as Colorfull does for a
		// left-column choice.
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_RightLeft_NonBottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightBottomLeftNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightBottomLeftNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_LeftNormal_640x248;
		image = Resources.Light_Body_FanDeepBlueImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(DeepBlueButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 6 is DeepBlueButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(6);
		}
	}

	private void BlueButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == BlueButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_Bottom_NonLeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_NonLeftNormal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_RightLeft_NonBottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightTopLeftNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightBottomLeftNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_LeftNormal_640x248;
		image = Resources.Light_Body_FanBlueImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(BlueButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 7 is BlueButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(7);
		}
	}

	private void YellowButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == YellowButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_Bottom_NonLeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_NonLeftNormal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_RightLeft_NonBottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightTopLeftNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightTopLeftNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_LeftNormal_640x248;
		image = Resources.Light_Body_FanYellowImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(YellowButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 8 is YellowButton_Click's slot in Load's array.
			target.SetLEBPLSelectedButtonIndex(8);
		}
	}

	private void LightPurpleButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedButtonRef != null && selectedButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == LightPurpleButton.Name)
		{
			return;
		}
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_Bottom_NonLeftNormal_640x248;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_Bottom_NonLeftNormal_640x248;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_NonLeftNormal_640x248;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_RightLeft_NonBottomNormal_640x248;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightTopLeftNormal_640x248;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightTopLeftNormal_640x248;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_RightTopLeftNormal_640x248;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_Middle_Selected_640x248;
		image = Resources.Light_Body_FanLightPurpleImage_672x672;
		LEBFanPanel2.BackgroundImage = null;
		LEBFanPanel2.BackgroundImage = image;
		selectedButtonRef = new WeakReference<Button>(LightPurpleButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 9 is LightPurpleButton_Click's slot in Load's array, its last.
			target.SetLEBPLSelectedButtonIndex(9);
		}
	}

	private void ClockwiseButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedCircleButtonRef != null && selectedCircleButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == ClockwiseButton.Name)
		{
			return;
		}
		// The pair uses the left-button and right-button images, with the left half showing as
		// selected for clockwise.
		ClockwiseButton.BackgroundImage = Resources.Lanuch_LanLeftButtonSelected_364x124;
		AnticlockwiseButton.BackgroundImage = Resources.Lanuch_LanRightButtonNormal_364x124;
		selectedCircleButtonRef = new WeakReference<Button>(ClockwiseButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 0 is the value for which TimerTick adds speedAngle.
			target.SetLEBPRSelectedButtonIndex(0);
		}
	}

	private void AnticlockwiseButton_Click(object sender, EventArgs e)
	{
		Button selected;
		if (selectedCircleButtonRef != null && selectedCircleButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == AnticlockwiseButton.Name)
		{
			return;
		}
		ClockwiseButton.BackgroundImage = Resources.Lanuch_LanLeftButtonNormal_364x124;
		AnticlockwiseButton.BackgroundImage = Resources.Lanuch_LanRightButtonSelected_364x124;
		selectedCircleButtonRef = new WeakReference<Button>(AnticlockwiseButton);
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 1 makes TimerTick subtract speedAngle and makes Load replay this handler.
			target.SetLEBPRSelectedButtonIndex(1);
		}
	}

	private void LightBrightButton_MouseDown(object sender, MouseEventArgs e)
	{
		// Only a left press starts a drag. e.Location is relative to the knob, so this is the grip
		// point inside it.
		if (e.Button == MouseButtons.Left)
		{
			moveLocation = e.Location;
		}
	}

	private void LightBrightButton_MouseMove(object sender, MouseEventArgs e)
	{
		// The knob moves, but nothing is stored until the button is released.
		MoveKnob(LightBrightButton, LightBrightSlider, e);
	}

	/// <summary>
	/// While the left button is held, the knob follows the mouse along its slider, kept between the
	/// slider's ends, its Y unchanged.
	/// </summary>
	private void MoveKnob(Button knob, PictureBox slider, MouseEventArgs e)
	{
		if (moveLocation is Point press)
		{
			// e.X is also relative to the knob, so this keeps the grip point under the cursor. A
			// knob at 460 gripped at 10, with the cursor now at 30, moves to 480.
			int x = knob.Left + e.X - press.X;
			// The clamp keeps x between 458 and 851 with the designer sizes, so the knob never
			// leaves its slider.
			x = Math.Max(slider.Left, Math.Min(x, slider.Right - knob.Width));
			knob.Location = new Point(x, knob.Top);
		}
	}

	private void LightBrightButton_MouseUp(object sender, MouseEventArgs e)
	{
		// Any button's release ends the drag, but only a left release stores the knob's place.
		moveLocation = null;
		LEModel target;
		if (e.Button == MouseButtons.Left && modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// Load reads this place back to put the knob there again.
			target.SetLEBPButton42Location(LightBrightButton.Location);
		}
	}

	private void LightSpeedButton_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			moveLocation = e.Location;
		}
	}

	private void LightSpeedButton_MouseMove(object sender, MouseEventArgs e)
	{
		MoveKnob(LightSpeedButton, LightSpeedSlider, e);
	}

	private void LightSpeedButton_MouseUp(object sender, MouseEventArgs e)
	{
		moveLocation = null;
		if (e.Button == MouseButtons.Left)
		{
			moveLocation = null;
			LEModel target;
			if (e.Button == MouseButtons.Left && modelRef != null && modelRef.TryGetTarget(out target) && target != null)
			{
				// The place is saved first, then speedAngle is recomputed from the knob's current
				// Left, so a running fan uses the new speed on its next tick.
				target.SetLEBPButton34Location(LightSpeedButton.Location);
				ResetSpeedAngle(isUsingLocalSave: false);
			}
		}
	}

	private void FanOffButton_Click(object sender, EventArgs e)
	{
		// This is the Click target; Load calls the bool overload directly.
		FanOffButton_Click();
	}

	private void FanOffButton_Click(bool isFan = true)
	{
		Button selected;
		// A repeat click on Off returns here without touching the timer or the model.
		if (selectedFanButtonRef != null && selectedFanButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == FanOffButton.Name)
		{
			return;
		}
		FanOffButton.BackgroundImage = Resources.Lanuch_LanLeftButtonSelected_364x124;
		FanOnButton.BackgroundImage = Resources.Lanuch_LanRightButtonNormal_364x124;
		selectedFanButtonRef = new WeakReference<Button>(FanOffButton);
		// With isFan false, the buttons and the model would change but the timer would not.
		if (isFan)
		{
			StopFan();
		}
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 0 makes Load replay the Off handler.
			target.SetLEBPFSelectedButtonIndex(0);
		}
	}

	private void FanOnButton_Click(object sender, EventArgs e)
	{
		FanOnButton_Click();
	}

	private void FanOnButton_Click(bool isFan = true)
	{
		Button selected;
		// A repeat click on On returns here, so StartFan is not reached again.
		if (selectedFanButtonRef != null && selectedFanButtonRef.TryGetTarget(out selected) && selected != null && selected.Name == FanOnButton.Name)
		{
			return;
		}
		FanOffButton.BackgroundImage = Resources.Lanuch_LanLeftButtonNormal_364x124;
		FanOnButton.BackgroundImage = Resources.Lanuch_LanRightButtonSelected_364x124;
		selectedFanButtonRef = new WeakReference<Button>(FanOnButton);
		if (isFan)
		{
			StartFan();
		}
		LEModel target;
		if (modelRef != null && modelRef.TryGetTarget(out target) && target != null)
		{
			// 1 is the only value that makes Load start the fan again.
			target.SetLEBPFSelectedButtonIndex(1);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Stopping the timer here means no tick runs while the controls are being disposed.
			StopFan();
			LangUtil.LanguageChanged -= OnLanguageChanged;
		}
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The designer state matches Load's default branches: Colorfull, Clockwise and Off are shown
	/// selected, and both knobs sit at x 460, two pixels inside their sliders' left edge of 458.
	/// The fan panels are 336×336 and stretch their larger images. The Load handler is attached
	/// near the end.
	/// </summary>
	private void InitializeComponent()
	{
		LightBodyPanel = new Panel();
		LEBFanPanel1 = new Panel();
		LEBFanPanel2 = new Panel();
		LightBottomPanel = new Panel();
		FanOnButton = new Button();
		FanOffButton = new Button();
		LEBCTPictureBox25 = new PictureBox();
		LEBCTPictureBox24 = new PictureBox();
		LEBCTPictureBox23 = new PictureBox();
		LEBCTPictureBox22 = new PictureBox();
		LEBCTPictureBox21 = new PictureBox();
		LEBCTPictureBox15 = new PictureBox();
		LEBCTPictureBox14 = new PictureBox();
		LEBCTPictureBox13 = new PictureBox();
		LEBCTPictureBox12 = new PictureBox();
		LEBCTPictureBox11 = new PictureBox();
		LightSpeedButton = new Button();
		LightBrightButton = new Button();
		AnticlockwiseButton = new Button();
		ClockwiseButton = new Button();
		LightSpeedSlider = new PictureBox();
		LightBrightSlider = new PictureBox();
		DirectionLabel = new Label();
		SpeedLabel = new Label();
		LightLabel = new Label();
		FanLabel = new Label();
		LightPurpleButton = new Button();
		YellowButton = new Button();
		BlueButton = new Button();
		DeepBlueButton = new Button();
		RedButton = new Button();
		WhiteButton = new Button();
		DeepPurpleButton = new Button();
		OrangeButton = new Button();
		GreenButton = new Button();
		ColorfullButton = new Button();
		LightBodyPanel.SuspendLayout();
		LEBFanPanel1.SuspendLayout();
		LightBottomPanel.SuspendLayout();
		((ISupportInitialize)LEBCTPictureBox25).BeginInit();
		((ISupportInitialize)LEBCTPictureBox24).BeginInit();
		((ISupportInitialize)LEBCTPictureBox23).BeginInit();
		((ISupportInitialize)LEBCTPictureBox22).BeginInit();
		((ISupportInitialize)LEBCTPictureBox21).BeginInit();
		((ISupportInitialize)LEBCTPictureBox15).BeginInit();
		((ISupportInitialize)LEBCTPictureBox14).BeginInit();
		((ISupportInitialize)LEBCTPictureBox13).BeginInit();
		((ISupportInitialize)LEBCTPictureBox12).BeginInit();
		((ISupportInitialize)LEBCTPictureBox11).BeginInit();
		((ISupportInitialize)LightSpeedSlider).BeginInit();
		((ISupportInitialize)LightBrightSlider).BeginInit();
		SuspendLayout();
		LightBodyPanel.BackgroundImage = Resources.Light_BodyGB_3712x1864;
		LightBodyPanel.BackgroundImageLayout = ImageLayout.Stretch;
		LightBodyPanel.Controls.Add(LEBFanPanel1);
		LightBodyPanel.Location = new Point(0, 0);
		LightBodyPanel.Margin = new Padding(0);
		LightBodyPanel.Name = "LightBodyPanel";
		LightBodyPanel.Size = new Size(928, 424);
		LightBodyPanel.TabIndex = 0;
		LEBFanPanel1.BackColor = Color.FromArgb(238, 238, 239);
		LEBFanPanel1.BackgroundImage = Resources.Light_Body_FanBG_672x672;
		LEBFanPanel1.BackgroundImageLayout = ImageLayout.Stretch;
		LEBFanPanel1.Controls.Add(LEBFanPanel2);
		LEBFanPanel1.Font = new Font("Microsoft YaHei UI Light", 9f, FontStyle.Regular, GraphicsUnit.Point);
		LEBFanPanel1.ForeColor = Color.FromArgb(79, 79, 79);
		LEBFanPanel1.Location = new Point(296, 44);
		LEBFanPanel1.Name = "LEBFanPanel1";
		LEBFanPanel1.Size = new Size(336, 336);
		LEBFanPanel1.TabIndex = 0;
		LEBFanPanel2.BackColor = Color.Transparent;
		LEBFanPanel2.BackgroundImage = Resources.Light_Body_FanColorFullImage_672x672;
		LEBFanPanel2.BackgroundImageLayout = ImageLayout.Stretch;
		LEBFanPanel2.Location = new Point(0, 0);
		LEBFanPanel2.Name = "LEBFanPanel2";
		LEBFanPanel2.Size = new Size(336, 336);
		LEBFanPanel2.TabIndex = 0;
		LightBottomPanel.BackgroundImage = Resources.Light_BottomBG_3712x1072;
		LightBottomPanel.BackgroundImageLayout = ImageLayout.Stretch;
		LightBottomPanel.Controls.Add(FanOnButton);
		LightBottomPanel.Controls.Add(FanOffButton);
		LightBottomPanel.Controls.Add(LEBCTPictureBox25);
		LightBottomPanel.Controls.Add(LEBCTPictureBox24);
		LightBottomPanel.Controls.Add(LEBCTPictureBox23);
		LightBottomPanel.Controls.Add(LEBCTPictureBox22);
		LightBottomPanel.Controls.Add(LEBCTPictureBox21);
		LightBottomPanel.Controls.Add(LEBCTPictureBox15);
		LightBottomPanel.Controls.Add(LEBCTPictureBox14);
		LightBottomPanel.Controls.Add(LEBCTPictureBox13);
		LightBottomPanel.Controls.Add(LEBCTPictureBox12);
		LightBottomPanel.Controls.Add(LEBCTPictureBox11);
		LightBottomPanel.Controls.Add(LightSpeedButton);
		LightBottomPanel.Controls.Add(LightBrightButton);
		LightBottomPanel.Controls.Add(AnticlockwiseButton);
		LightBottomPanel.Controls.Add(ClockwiseButton);
		LightBottomPanel.Controls.Add(LightSpeedSlider);
		LightBottomPanel.Controls.Add(LightBrightSlider);
		LightBottomPanel.Controls.Add(DirectionLabel);
		LightBottomPanel.Controls.Add(SpeedLabel);
		LightBottomPanel.Controls.Add(LightLabel);
		LightBottomPanel.Controls.Add(FanLabel);
		LightBottomPanel.Controls.Add(LightPurpleButton);
		LightBottomPanel.Controls.Add(YellowButton);
		LightBottomPanel.Controls.Add(BlueButton);
		LightBottomPanel.Controls.Add(DeepBlueButton);
		LightBottomPanel.Controls.Add(RedButton);
		LightBottomPanel.Controls.Add(WhiteButton);
		LightBottomPanel.Controls.Add(DeepPurpleButton);
		LightBottomPanel.Controls.Add(OrangeButton);
		LightBottomPanel.Controls.Add(GreenButton);
		LightBottomPanel.Controls.Add(ColorfullButton);
		LightBottomPanel.Location = new Point(0, 446);
		LightBottomPanel.Margin = new Padding(0);
		LightBottomPanel.Name = "LightBottomPanel";
		LightBottomPanel.Size = new Size(928, 310);
		LightBottomPanel.TabIndex = 1;
		FanOnButton.BackgroundImage = Resources.Lanuch_LanRightButtonNormal_364x124;
		FanOnButton.BackgroundImageLayout = ImageLayout.Stretch;
		FanOnButton.FlatAppearance.BorderSize = 0;
		FanOnButton.FlatStyle = FlatStyle.Flat;
		FanOnButton.Font = new Font("Microsoft YaHei UI Light", 10f, FontStyle.Regular, GraphicsUnit.Point);
		FanOnButton.ForeColor = Color.FromArgb(79, 79, 79);
		FanOnButton.Location = new Point(668, 37);
		FanOnButton.Name = "FanOnButton";
		FanOnButton.Size = new Size(91, 31);
		FanOnButton.TabIndex = 39;
		FanOnButton.TabStop = false;
		FanOnButton.Text = "on";
		FanOnButton.UseVisualStyleBackColor = true;
		FanOnButton.Click += FanOnButton_Click;
		FanOffButton.BackgroundImage = Resources.Lanuch_LanLeftButtonSelected_364x124;
		FanOffButton.BackgroundImageLayout = ImageLayout.Stretch;
		FanOffButton.FlatAppearance.BorderSize = 0;
		FanOffButton.FlatStyle = FlatStyle.Flat;
		FanOffButton.Font = new Font("Microsoft YaHei UI Light", 10f, FontStyle.Regular, GraphicsUnit.Point);
		FanOffButton.ForeColor = Color.FromArgb(79, 79, 79);
		FanOffButton.Location = new Point(577, 37);
		FanOffButton.Name = "FanOffButton";
		FanOffButton.Size = new Size(91, 31);
		FanOffButton.TabIndex = 38;
		FanOffButton.TabStop = false;
		FanOffButton.Text = "off";
		FanOffButton.UseVisualStyleBackColor = true;
		FanOffButton.Click += FanOffButton_Click;
		LEBCTPictureBox25.BackColor = Color.Transparent;
		LEBCTPictureBox25.Image = Resources.Light_BottomLeft_LightPurpleTipsImage_32x32;
		LEBCTPictureBox25.Location = new Point(284, 269);
		LEBCTPictureBox25.Name = "LEBCTPictureBox25";
		LEBCTPictureBox25.Size = new Size(20, 20);
		LEBCTPictureBox25.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox25.TabIndex = 37;
		LEBCTPictureBox25.TabStop = false;
		LEBCTPictureBox24.BackColor = Color.Transparent;
		LEBCTPictureBox24.Image = Resources.Light_BottomLeft_YellowTipsImage_32x32;
		LEBCTPictureBox24.Location = new Point(284, 207);
		LEBCTPictureBox24.Name = "LEBCTPictureBox24";
		LEBCTPictureBox24.Size = new Size(20, 20);
		LEBCTPictureBox24.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox24.TabIndex = 36;
		LEBCTPictureBox24.TabStop = false;
		LEBCTPictureBox23.BackColor = Color.Transparent;
		LEBCTPictureBox23.Image = Resources.Light_BottomLeft_BlueTipsImage_32x32;
		LEBCTPictureBox23.Location = new Point(284, 145);
		LEBCTPictureBox23.Name = "LEBCTPictureBox23";
		LEBCTPictureBox23.Size = new Size(20, 20);
		LEBCTPictureBox23.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox23.TabIndex = 35;
		LEBCTPictureBox23.TabStop = false;
		LEBCTPictureBox22.BackColor = Color.Transparent;
		LEBCTPictureBox22.Image = Resources.Light_BottomLeft_DeepBlueTipsImage_32x32;
		LEBCTPictureBox22.Location = new Point(284, 83);
		LEBCTPictureBox22.Name = "LEBCTPictureBox22";
		LEBCTPictureBox22.Size = new Size(20, 20);
		LEBCTPictureBox22.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox22.TabIndex = 34;
		LEBCTPictureBox22.TabStop = false;
		LEBCTPictureBox21.BackColor = Color.Transparent;
		LEBCTPictureBox21.Image = Resources.Light_BottomLeft_RedTipsImage_32x32;
		LEBCTPictureBox21.Location = new Point(284, 21);
		LEBCTPictureBox21.Name = "LEBCTPictureBox21";
		LEBCTPictureBox21.Size = new Size(20, 20);
		LEBCTPictureBox21.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox21.TabIndex = 33;
		LEBCTPictureBox21.TabStop = false;
		LEBCTPictureBox15.BackColor = Color.Transparent;
		LEBCTPictureBox15.Image = Resources.Light_BottomLeft_WhiteTipsImage_32x32;
		LEBCTPictureBox15.Location = new Point(124, 269);
		LEBCTPictureBox15.Name = "LEBCTPictureBox15";
		LEBCTPictureBox15.Size = new Size(20, 20);
		LEBCTPictureBox15.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox15.TabIndex = 32;
		LEBCTPictureBox15.TabStop = false;
		LEBCTPictureBox14.BackColor = Color.Transparent;
		LEBCTPictureBox14.Image = Resources.Light_BottomLeft_DeepPurpleTipsImage_32x32;
		LEBCTPictureBox14.Location = new Point(124, 207);
		LEBCTPictureBox14.Name = "LEBCTPictureBox14";
		LEBCTPictureBox14.Size = new Size(20, 20);
		LEBCTPictureBox14.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox14.TabIndex = 31;
		LEBCTPictureBox14.TabStop = false;
		LEBCTPictureBox13.BackColor = Color.Transparent;
		LEBCTPictureBox13.Image = Resources.Light_BottomLeft_OrangeTipsImage_32x32;
		LEBCTPictureBox13.Location = new Point(124, 145);
		LEBCTPictureBox13.Name = "LEBCTPictureBox13";
		LEBCTPictureBox13.Size = new Size(20, 20);
		LEBCTPictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox13.TabIndex = 30;
		LEBCTPictureBox13.TabStop = false;
		LEBCTPictureBox12.BackColor = Color.Transparent;
		LEBCTPictureBox12.Image = Resources.Light_BottomLeft_GreenTipsImage_32x32;
		LEBCTPictureBox12.Location = new Point(124, 83);
		LEBCTPictureBox12.Name = "LEBCTPictureBox12";
		LEBCTPictureBox12.Size = new Size(20, 20);
		LEBCTPictureBox12.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox12.TabIndex = 29;
		LEBCTPictureBox12.TabStop = false;
		LEBCTPictureBox11.BackColor = Color.Transparent;
		LEBCTPictureBox11.Image = Resources.Light_BottomLeft_ColorfullTipsImage_32x32;
		LEBCTPictureBox11.Location = new Point(124, 21);
		LEBCTPictureBox11.Name = "LEBCTPictureBox11";
		LEBCTPictureBox11.Size = new Size(20, 20);
		LEBCTPictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
		LEBCTPictureBox11.TabIndex = 28;
		LEBCTPictureBox11.TabStop = false;
		LightSpeedButton.BackgroundImage = Resources.Light_Bottom_SliderIndicator_96x96;
		LightSpeedButton.BackgroundImageLayout = ImageLayout.Stretch;
		LightSpeedButton.FlatAppearance.BorderSize = 0;
		LightSpeedButton.FlatStyle = FlatStyle.Flat;
		LightSpeedButton.Location = new Point(460, 175);
		LightSpeedButton.Name = "LightSpeedButton";
		LightSpeedButton.Size = new Size(27, 27);
		LightSpeedButton.TabIndex = 23;
		LightSpeedButton.TabStop = false;
		LightSpeedButton.UseVisualStyleBackColor = true;
		LightSpeedButton.MouseDown += LightSpeedButton_MouseDown;
		LightSpeedButton.MouseMove += LightSpeedButton_MouseMove;
		LightSpeedButton.MouseUp += LightSpeedButton_MouseUp;
		LightBrightButton.BackgroundImage = Resources.Light_Bottom_SliderIndicator_96x96;
		LightBrightButton.BackgroundImageLayout = ImageLayout.Stretch;
		LightBrightButton.FlatAppearance.BorderSize = 0;
		LightBrightButton.FlatStyle = FlatStyle.Flat;
		LightBrightButton.Location = new Point(460, 107);
		LightBrightButton.Name = "LightBrightButton";
		LightBrightButton.Size = new Size(27, 27);
		LightBrightButton.TabIndex = 22;
		LightBrightButton.TabStop = false;
		LightBrightButton.UseVisualStyleBackColor = true;
		LightBrightButton.MouseDown += LightBrightButton_MouseDown;
		LightBrightButton.MouseMove += LightBrightButton_MouseMove;
		LightBrightButton.MouseUp += LightBrightButton_MouseUp;
		AnticlockwiseButton.BackgroundImage = Resources.Lanuch_LanRightButtonNormal_364x124;
		AnticlockwiseButton.BackgroundImageLayout = ImageLayout.Stretch;
		AnticlockwiseButton.FlatAppearance.BorderSize = 0;
		AnticlockwiseButton.FlatStyle = FlatStyle.Flat;
		AnticlockwiseButton.Font = new Font("Microsoft YaHei UI Light", 9f, FontStyle.Regular, GraphicsUnit.Point);
		AnticlockwiseButton.ForeColor = Color.FromArgb(79, 79, 79);
		AnticlockwiseButton.Location = new Point(668, 241);
		AnticlockwiseButton.Name = "AnticlockwiseButton";
		AnticlockwiseButton.Size = new Size(91, 31);
		AnticlockwiseButton.TabIndex = 21;
		AnticlockwiseButton.TabStop = false;
		AnticlockwiseButton.Text = "Anticlockwise";
		AnticlockwiseButton.UseVisualStyleBackColor = true;
		AnticlockwiseButton.Click += AnticlockwiseButton_Click;
		ClockwiseButton.BackgroundImage = Resources.Lanuch_LanLeftButtonSelected_364x124;
		ClockwiseButton.BackgroundImageLayout = ImageLayout.Stretch;
		ClockwiseButton.FlatAppearance.BorderSize = 0;
		ClockwiseButton.FlatStyle = FlatStyle.Flat;
		ClockwiseButton.Font = new Font("Microsoft YaHei UI Light", 9f, FontStyle.Regular, GraphicsUnit.Point);
		ClockwiseButton.ForeColor = Color.FromArgb(79, 79, 79);
		ClockwiseButton.Location = new Point(577, 241);
		ClockwiseButton.Name = "ClockwiseButton";
		ClockwiseButton.Size = new Size(91, 31);
		ClockwiseButton.TabIndex = 20;
		ClockwiseButton.TabStop = false;
		ClockwiseButton.Text = "Clockwise";
		ClockwiseButton.UseVisualStyleBackColor = true;
		ClockwiseButton.Click += ClockwiseButton_Click;
		LightSpeedSlider.BackgroundImage = Resources.Light_Bottom_SliderBG_1680x124;
		LightSpeedSlider.BackgroundImageLayout = ImageLayout.Stretch;
		LightSpeedSlider.Location = new Point(458, 173);
		LightSpeedSlider.Name = "LightSpeedSlider";
		LightSpeedSlider.Size = new Size(420, 30);
		LightSpeedSlider.TabIndex = 17;
		LightSpeedSlider.TabStop = false;
		LightBrightSlider.BackgroundImage = Resources.Light_Bottom_SliderBG_1680x124;
		LightBrightSlider.BackgroundImageLayout = ImageLayout.Stretch;
		LightBrightSlider.Location = new Point(458, 105);
		LightBrightSlider.Name = "LightBrightSlider";
		LightBrightSlider.Size = new Size(420, 31);
		LightBrightSlider.TabIndex = 16;
		LightBrightSlider.TabStop = false;
		DirectionLabel.AutoSize = true;
		DirectionLabel.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		DirectionLabel.ForeColor = Color.FromArgb(79, 79, 79);
		DirectionLabel.Location = new Point(352, 246);
		DirectionLabel.Name = "DirectionLabel";
		DirectionLabel.Size = new Size(77, 21);
		DirectionLabel.TabIndex = 13;
		DirectionLabel.Text = "Direction";
		SpeedLabel.AutoSize = true;
		SpeedLabel.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		SpeedLabel.ForeColor = Color.FromArgb(79, 79, 79);
		SpeedLabel.Location = new Point(352, 178);
		SpeedLabel.Name = "SpeedLabel";
		SpeedLabel.Size = new Size(57, 21);
		SpeedLabel.TabIndex = 12;
		SpeedLabel.Text = "Speed";
		LightLabel.AutoSize = true;
		LightLabel.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		LightLabel.ForeColor = Color.FromArgb(79, 79, 79);
		LightLabel.Location = new Point(352, 110);
		LightLabel.Name = "LightLabel";
		LightLabel.Size = new Size(46, 21);
		LightLabel.TabIndex = 11;
		LightLabel.Text = "Light";
		FanLabel.AutoSize = true;
		FanLabel.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		FanLabel.ForeColor = Color.FromArgb(79, 79, 79);
		FanLabel.Location = new Point(352, 42);
		FanLabel.Name = "FanLabel";
		FanLabel.Size = new Size(36, 21);
		FanLabel.TabIndex = 10;
		FanLabel.Text = "Fan";
		LightPurpleButton.BackColor = Color.Transparent;
		LightPurpleButton.BackgroundImage = Resources.Light_BottomButton_RightBottom_Normal_640x248;
		LightPurpleButton.BackgroundImageLayout = ImageLayout.Stretch;
		LightPurpleButton.FlatAppearance.BorderSize = 0;
		LightPurpleButton.FlatStyle = FlatStyle.Flat;
		LightPurpleButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		LightPurpleButton.ForeColor = Color.FromArgb(79, 79, 79);
		LightPurpleButton.Location = new Point(160, 248);
		LightPurpleButton.Margin = new Padding(0);
		LightPurpleButton.Name = "LightPurpleButton";
		LightPurpleButton.Size = new Size(160, 60);
		LightPurpleButton.TabIndex = 9;
		LightPurpleButton.TabStop = false;
		LightPurpleButton.Text = "Light Purple";
		LightPurpleButton.UseVisualStyleBackColor = false;
		LightPurpleButton.Click += LightPurpleButton_Click;
		YellowButton.BackColor = Color.Transparent;
		YellowButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		YellowButton.BackgroundImageLayout = ImageLayout.Stretch;
		YellowButton.FlatAppearance.BorderSize = 0;
		YellowButton.FlatStyle = FlatStyle.Flat;
		YellowButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		YellowButton.ForeColor = Color.FromArgb(79, 79, 79);
		YellowButton.Location = new Point(160, 186);
		YellowButton.Margin = new Padding(0);
		YellowButton.Name = "YellowButton";
		YellowButton.Size = new Size(160, 62);
		YellowButton.TabIndex = 8;
		YellowButton.TabStop = false;
		YellowButton.Text = "Yellow";
		YellowButton.UseVisualStyleBackColor = false;
		YellowButton.Click += YellowButton_Click;
		BlueButton.BackColor = Color.Transparent;
		BlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		BlueButton.BackgroundImageLayout = ImageLayout.Stretch;
		BlueButton.FlatAppearance.BorderSize = 0;
		BlueButton.FlatStyle = FlatStyle.Flat;
		BlueButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		BlueButton.ForeColor = Color.FromArgb(79, 79, 79);
		BlueButton.Location = new Point(160, 124);
		BlueButton.Margin = new Padding(0);
		BlueButton.Name = "BlueButton";
		BlueButton.Size = new Size(160, 62);
		BlueButton.TabIndex = 7;
		BlueButton.TabStop = false;
		BlueButton.Text = "Blue";
		BlueButton.UseVisualStyleBackColor = false;
		BlueButton.Click += BlueButton_Click;
		DeepBlueButton.BackColor = Color.Transparent;
		DeepBlueButton.BackgroundImage = Resources.Light_BottomButton_RightMiddle_BottomNormal_640x248;
		DeepBlueButton.BackgroundImageLayout = ImageLayout.Stretch;
		DeepBlueButton.FlatAppearance.BorderSize = 0;
		DeepBlueButton.FlatStyle = FlatStyle.Flat;
		DeepBlueButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		DeepBlueButton.ForeColor = Color.FromArgb(79, 79, 79);
		DeepBlueButton.Location = new Point(160, 62);
		DeepBlueButton.Margin = new Padding(0);
		DeepBlueButton.Name = "DeepBlueButton";
		DeepBlueButton.Size = new Size(160, 62);
		DeepBlueButton.TabIndex = 6;
		DeepBlueButton.TabStop = false;
		DeepBlueButton.Text = "Deep Blue";
		DeepBlueButton.UseVisualStyleBackColor = false;
		DeepBlueButton.Click += DeepBlueButton_Click;
		RedButton.BackColor = Color.Transparent;
		RedButton.BackgroundImage = Resources.Light_BottomButton_RightTop_BottomNormal_640x248;
		RedButton.BackgroundImageLayout = ImageLayout.Stretch;
		RedButton.FlatAppearance.BorderSize = 0;
		RedButton.FlatStyle = FlatStyle.Flat;
		RedButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		RedButton.ForeColor = Color.FromArgb(79, 79, 79);
		RedButton.Location = new Point(160, 0);
		RedButton.Margin = new Padding(0);
		RedButton.Name = "RedButton";
		RedButton.Size = new Size(160, 62);
		RedButton.TabIndex = 5;
		RedButton.TabStop = false;
		RedButton.Text = "Red";
		RedButton.UseVisualStyleBackColor = false;
		RedButton.Click += RedButton_Click;
		WhiteButton.BackColor = Color.Transparent;
		WhiteButton.BackgroundImage = Resources.Light_BottomButton_LeftBottom_Normal_640x248;
		WhiteButton.BackgroundImageLayout = ImageLayout.Stretch;
		WhiteButton.FlatAppearance.BorderSize = 0;
		WhiteButton.FlatStyle = FlatStyle.Flat;
		WhiteButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		WhiteButton.ForeColor = Color.FromArgb(79, 79, 79);
		WhiteButton.Location = new Point(0, 248);
		WhiteButton.Margin = new Padding(0);
		WhiteButton.Name = "WhiteButton";
		WhiteButton.Size = new Size(160, 60);
		WhiteButton.TabIndex = 4;
		WhiteButton.TabStop = false;
		WhiteButton.Text = "White";
		WhiteButton.UseVisualStyleBackColor = false;
		WhiteButton.Click += WhiteButton_Click;
		DeepPurpleButton.BackColor = Color.Transparent;
		DeepPurpleButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		DeepPurpleButton.BackgroundImageLayout = ImageLayout.Stretch;
		DeepPurpleButton.FlatAppearance.BorderSize = 0;
		DeepPurpleButton.FlatStyle = FlatStyle.Flat;
		DeepPurpleButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		DeepPurpleButton.ForeColor = Color.FromArgb(79, 79, 79);
		DeepPurpleButton.Location = new Point(0, 186);
		DeepPurpleButton.Margin = new Padding(0);
		DeepPurpleButton.Name = "DeepPurpleButton";
		DeepPurpleButton.Size = new Size(160, 62);
		DeepPurpleButton.TabIndex = 3;
		DeepPurpleButton.TabStop = false;
		DeepPurpleButton.Text = "Deep Purple";
		DeepPurpleButton.UseVisualStyleBackColor = false;
		DeepPurpleButton.Click += DeepPurpleButton_Click;
		OrangeButton.BackColor = Color.Transparent;
		OrangeButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		OrangeButton.BackgroundImageLayout = ImageLayout.Stretch;
		OrangeButton.FlatAppearance.BorderSize = 0;
		OrangeButton.FlatStyle = FlatStyle.Flat;
		OrangeButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		OrangeButton.ForeColor = Color.FromArgb(79, 79, 79);
		OrangeButton.Location = new Point(0, 124);
		OrangeButton.Margin = new Padding(0);
		OrangeButton.Name = "OrangeButton";
		OrangeButton.Size = new Size(160, 62);
		OrangeButton.TabIndex = 2;
		OrangeButton.TabStop = false;
		OrangeButton.Text = "Orange";
		OrangeButton.UseVisualStyleBackColor = false;
		OrangeButton.Click += OrangeButton_Click;
		GreenButton.BackColor = Color.Transparent;
		GreenButton.BackgroundImage = Resources.Light_BottomButton_LeftMiddle_BottomNormal_640x248;
		GreenButton.BackgroundImageLayout = ImageLayout.Stretch;
		GreenButton.FlatAppearance.BorderSize = 0;
		GreenButton.FlatStyle = FlatStyle.Flat;
		GreenButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		GreenButton.ForeColor = Color.FromArgb(79, 79, 79);
		GreenButton.Location = new Point(0, 62);
		GreenButton.Margin = new Padding(0);
		GreenButton.Name = "GreenButton";
		GreenButton.Size = new Size(160, 62);
		GreenButton.TabIndex = 1;
		GreenButton.TabStop = false;
		GreenButton.Text = "Green";
		GreenButton.UseVisualStyleBackColor = false;
		GreenButton.Click += GreenButton_Click;
		ColorfullButton.BackColor = Color.Transparent;
		ColorfullButton.BackgroundImage = Resources.Light_BottomButton_LeftTop_Selected_640x248;
		ColorfullButton.BackgroundImageLayout = ImageLayout.Stretch;
		ColorfullButton.FlatAppearance.BorderSize = 0;
		ColorfullButton.FlatStyle = FlatStyle.Flat;
		ColorfullButton.Font = new Font("Microsoft YaHei UI Light", 12f, FontStyle.Regular, GraphicsUnit.Point);
		ColorfullButton.ForeColor = Color.FromArgb(79, 79, 79);
		ColorfullButton.Location = new Point(0, 0);
		ColorfullButton.Margin = new Padding(0);
		ColorfullButton.Name = "ColorfullButton";
		ColorfullButton.Size = new Size(160, 62);
		ColorfullButton.TabIndex = 0;
		ColorfullButton.TabStop = false;
		ColorfullButton.Text = "Colorfull";
		ColorfullButton.UseVisualStyleBackColor = false;
		ColorfullButton.Click += ColorfullButton_Click;
		AutoScaleMode = AutoScaleMode.Inherit;
		BackColor = Color.Transparent;
		Controls.Add(LightBottomPanel);
		Controls.Add(LightBodyPanel);
		Margin = new Padding(0);
		Name = "LightingEffectsUserControl";
		Size = new Size(928, 756);
		Load += LightingEffectsUserControl_Load;
		LightBodyPanel.ResumeLayout(false);
		LEBFanPanel1.ResumeLayout(false);
		LightBottomPanel.ResumeLayout(false);
		LightBottomPanel.PerformLayout();
		((ISupportInitialize)LEBCTPictureBox25).EndInit();
		((ISupportInitialize)LEBCTPictureBox24).EndInit();
		((ISupportInitialize)LEBCTPictureBox23).EndInit();
		((ISupportInitialize)LEBCTPictureBox22).EndInit();
		((ISupportInitialize)LEBCTPictureBox21).EndInit();
		((ISupportInitialize)LEBCTPictureBox15).EndInit();
		((ISupportInitialize)LEBCTPictureBox14).EndInit();
		((ISupportInitialize)LEBCTPictureBox13).EndInit();
		((ISupportInitialize)LEBCTPictureBox12).EndInit();
		((ISupportInitialize)LEBCTPictureBox11).EndInit();
		((ISupportInitialize)LightSpeedSlider).EndInit();
		((ISupportInitialize)LightBrightSlider).EndInit();
		ResumeLayout(false);
	}
}
