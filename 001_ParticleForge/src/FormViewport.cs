/*
 * Hosts a particle simulation preview in a Direct3D viewport, with a mouse-driven camera. Each
 * render updates the camera controller, draws the backdrop and skybox, then the optional helpers
 * chosen in the shared view settings, the simulation and the stats. The view settings and the
 * simulation definition come from the FormMain assigned through Main. Right-drag rotates the
 * camera, dragging with both buttons rolls it, and the wheel zooms, more slowly while Shift is
 * held.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BrisaNex;
using static BrisaNex.ParticleSimulation;

namespace ParticleForge
{
	public class FormViewport : FormCustomMdiChild
	{
		// Fields
		private FormMain main;
		private CameraController cameraController;
		private GalaxyCamera camera;
		private bool leftShiftDown;
		private int lastMouseX = -1;
		private int lastMouseY = -1;
		/// <summary>
		/// The same controller instance is passed to both release and create, so resetting the
		/// preview reuses it.
		/// </summary>
		private Controller particleSimulationController = new Controller(new Vector3(0.0f, 0.0f, 0.0f), new Vector3(0.0f, 0.0f, 1.0f), new Vector3(0.0f, 1.0f, 0.0f));
		private System.ComponentModel.Container components;

		// Methods
		public FormViewport()
		{
			this.camera = new GalaxyCamera();
			this.cameraController = new CameraController(this.camera);
			this.cameraController.MinDistanceToTarget = 1.0f;
			this.cameraController.DistanceToTarget = 10.0f;

			// The simulation system is started here and shut down at the end of Dispose, so each
			// viewport pairs one StartUp with one ShutDown.
			ParticleSimulationSystem.StartUp();

			this.InitializeComponent();
			this.MouseDown += new MouseEventHandler(MouseDownEventHandler);
			this.MouseMove += new MouseEventHandler(MouseMoveEventHandler);
			this.MouseWheel += new MouseEventHandler(MouseWheelEventHandler);
			this.KeyUp += new KeyEventHandler(KeyUpEventHandler);
			this.KeyDown += new KeyEventHandler(KeyDownEventHandler);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);

			ParticleSimulationSystem.ShutDown();
		}

		protected override void WndProc(ref Message m)
		{
			// Direct3D.WndProc sees each message first; the normal form handling runs only when it
			// returns false.
			if (!Direct3D.WndProc(ref m))
			{
				base.WndProc(ref m);
			}
		}

		public void Direct3DRender()
		{
			// The controller is updated before its CameraViewProjectionTransform is read for the
			// default states below.
			this.cameraController.Update();
			Direct3D.BeginScene();
			Direct3D.Clear();
			Direct3D.SetViewport(this.camera.Viewport);
			PipelineEffectSystem.SetupDefaultStates(this.cameraController.CameraViewProjectionTransform);
			// The backdrop is a 2D rectangle over the whole client area, drawn before the skybox
			// and 3D content.
			Prim2D.Start(null);
			Prim2D.DrawRectangle(this.ClientRectangle, this.ViewSettings.BackdropColor);
			Prim2D.Stop();
			this.ViewSettings.Skybox.Render(false);

			// Render Mesh
			if (this.ViewSettings.ShowMesh)
			{
				this.RenderMesh(this.ViewSettings.Mesh, this.ViewSettings.MeshColor);
			}

			// Render Sphere
			if (this.ViewSettings.ShowSphere)
			{
				this.RenderSphere();
			}

			// Render World Axis
			if (this.ViewSettings.ShowWorldAxis)
			{
				this.RenderWorldAxis();
			}

			// Render Controller Axis
			if (this.ViewSettings.ShowControllerAxis)
			{
				this.RenderControllerAxis();
			}

			// Render simulation
			BrisaNex.ParticleSimulationSystem.Render(this.camera);

			// Stats and Stuff
			if (this.ViewSettings.ShowStats)
			{
				Core.RenderFPS();
			}

			Direct3D.EndScene();

			// The elapsed time is cast to int, so 12.9 seconds shows as 12.
			this.Text = string.Format(
				"{0} seconds elapsed - {1} particles",
				(int)this.particleSimulationController.TotalTimeElapsed,
				BrisaNex.ParticleSimulationSystem.GetParticleCount());
		}

		public void Direct3DResize()
		{
			// The camera viewport spans the full Direct3D viewport size with a depth range of 0 to
			// 1.
			this.camera.Viewport = new Viewport(0, 0, Direct3D.ViewportWidth, Direct3D.ViewportHeight, 0.0f, 1.0f);
		}

		public FormMain Main
		{
			set
			{
				this.main = value;
			}
		}

		public Definition ParticleSimulationDefinition
		{
			get
			{
				// Main must be set before this, ViewSettings or rendering is used, since all of
				// them read main.
				return this.main.ParticleSimulationDefinition;
			}
		}

		public ViewSettings ViewSettings
		{
			get
			{
				return this.main.ViewSettings;
			}
		}

		public void ReleaseSimulationPreview()
		{
			ParticleSimulationSystem.ReleaseParticleSimulation(this.particleSimulationController);
		}

		public void CreateSimulationPreview()
		{
			ParticleSimulationSystem.CreateParticleSimulation(this.main.ParticleSimulationDefinition, this.particleSimulationController);
		}

		public void ResetSimulationPreview()
		{
			// Releasing and then recreating with the same controller rebuilds the preview from the
			// current definition.
			this.ReleaseSimulationPreview();
			this.CreateSimulationPreview();
		}

		private void RenderMesh(Mesh mesh, Color color)
		{
			if (mesh != null)
			{
				// The mesh, sphere and world axis use a default GalaxyBasis, while the controller
				// axis uses the controller's own basis.
				Matrix44 worldViewProjection = this.camera.CreateWorldViewProjectionTransform(new GalaxyBasis());
				Prim3D.DrawMesh(mesh, worldViewProjection, color);
			}
		}

		private void RenderSphere()
		{
			Matrix44 worldViewProjection = this.camera.CreateWorldViewProjectionTransform(new GalaxyBasis());
			Prim3D.DrawSphere(worldViewProjection, new Vector3(0.0f, 0.0f, 0.0f), this.ViewSettings.SphereRadius, this.ViewSettings.SphereColor);
		}

		private void RenderWorldAxis()
		{
			Matrix44 worldViewProjection = this.camera.CreateWorldViewProjectionTransform(new GalaxyBasis());
			Prim3D.DrawAxisLines(worldViewProjection, new Vector3(0.0f, 0.0f, 0.0f), new Matrix33().BuildIdentity(), Color.Red, Color.Green, Color.Blue, this.ViewSettings.WorldAxisLineLength);
		}

		private void RenderControllerAxis()
		{
			Matrix44 worldViewProjection = this.camera.CreateWorldViewProjectionTransform(this.particleSimulationController.GalaxyBasis);
			Prim3D.DrawAxisLines(worldViewProjection, new Vector3(0.0f, 0.0f, 0.0f), new Matrix33().BuildIdentity(), Color.DarkRed, Color.DarkGreen, Color.DarkBlue, this.ViewSettings.WorldAxisLineLength);
		}

		// Event Handlers
		private void MouseDownEventHandler(object sender, MouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Right))
			{
				this.lastMouseX = e.X;
				this.lastMouseY = e.Y;
			}
		}

		private void MouseMoveEventHandler(object sender, MouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Right))
			{
				// Deltas are taken from the previous event, e.g. 40 pixels to the right rotates by
				// 0.025 * 40 = 1.0. With both buttons held, only X movement is used, rolling at
				// 0.005 per pixel.
				this.cameraController.RotateX((float)(0.025 * (((double)e.X) - this.lastMouseX)));
				this.cameraController.RotateY((float)(0.025 * (((double)e.Y) - this.lastMouseY)));
			}
			else if ((e.Button == (MouseButtons.Left | MouseButtons.Right)))
			{
				this.cameraController.RotateZ((float)(0.005 * (((double)e.X) - this.lastMouseX)));
			}

			// The last position is stored on every move, even with no button held, so each drag
			// delta is measured per event.
			this.lastMouseX = e.X;
			this.lastMouseY = e.Y;
		}

		private void MouseWheelEventHandler(object sender, MouseEventArgs e)
		{
			float speed = 1.0f;
			if (this.leftShiftDown)
			{
				// Holding Shift cuts the zoom speed from 1.0 to 0.2, and either Shift key counts.
				speed /= 5;
			}
			// Only the sign of Delta matters, and a Delta of 0 passes false.
			this.cameraController.Zoom((e.Delta > 0), speed);
		}

		private void KeyUpEventHandler(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ShiftKey)
			{
				this.leftShiftDown = false;
			}
		}

		private void KeyDownEventHandler(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ShiftKey)
			{
				this.leftShiftDown = true;
			}
		}

		// Designer code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormViewport
			// 
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(632, 502);
			this.ControlBox = false;
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.MinimizeBox = false;
			this.Name = "FormViewport";
			this.Text = "Viewport";
			this.ResumeLayout(false);
		}
	}
} // namespace ParticleForge
