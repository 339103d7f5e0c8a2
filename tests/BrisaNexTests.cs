using System.Drawing;
using System.Windows.Forms;
using BrisaNex;
using Xunit;

namespace Tests
{
    public class BrisaNexTests
    {
        // Hands its messages to Direct3D first, as FormViewport does.
        class ViewportForm : Form
        {
            protected override void WndProc(ref Message m)
            {
                if (!Direct3D.WndProc(ref m))
                    base.WndProc(ref m);
            }
        }

        // Starts the engine on a shown form as ParticleForge's StartUpEngine does, renders frames
        // as its main loop does, and shuts down.
        [Fact]
        public void EngineStartsRendersThroughTheHandlerAndShutsDown()
        {
            using (Form form = new ViewportForm { ClientSize = new Size(320, 200) })
            {
                form.Show();
                GalaxyCamera camera = new GalaxyCamera();
                CameraController cameraController = new CameraController(camera);
                ParticleSimulation.Controller controller = new ParticleSimulation.Controller(new BrisaNex.Vector3(0, 0, 0), new BrisaNex.Vector3(0, 0, 1), new BrisaNex.Vector3(0, 1, 0));
                ParticleSimulationSystem.StartUp();
                Core.StartUpParams p = new Core.StartUpParams(false, form.Width, form.Height);
                p.Direct3D = p.FontSystem = p.PipelineEffectSystem = p.Prim2D = p.Prim3D = p.TextureSystem = true;
                Size resized = Size.Empty;
                int frames = 0;
                Core.ResizeHandler = () => { resized = new Size(Direct3D.ViewportWidth, Direct3D.ViewportHeight); camera.Viewport = new Viewport(0, 0, resized.Width, resized.Height, 0, 1); };
                Core.RenderHandler = () =>
                {
                    frames++;
                    cameraController.Update();
                    Direct3D.BeginScene();
                    Direct3D.Clear();
                    Direct3D.SetViewport(camera.Viewport);
                    PipelineEffectSystem.SetupDefaultStates(cameraController.CameraViewProjectionTransform);
                    Prim2D.Start(null);
                    Prim2D.DrawRectangle(form.ClientRectangle, Color.Black);
                    Prim2D.Stop();
                    Prim3D.DrawSphere(camera.CreateWorldViewProjectionTransform(new GalaxyBasis()), new BrisaNex.Vector3(0, 0, 0), 1, Color.White);
                    ParticleSimulationSystem.Render(camera);
                    Core.RenderFPS();
                    Direct3D.EndScene();
                };

                Assert.True(Core.StartUp(p, form.Handle));
                Assert.Equal(form.ClientSize, resized);
                form.ClientSize = new Size(400, 300);
                Application.DoEvents();
                Assert.Equal(new Size(400, 300), resized);
                ParticleSimulation.Definition definition = new ParticleSimulation.Definition();
                ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
                definition.StartUp();
                Direct3D.Render();
                Assert.Equal(1, frames);
                Direct3D.StopRendering();
                Direct3D.Render();
                Assert.Equal(1, frames);
                definition.ShutDown();
                Core.ShutDown();
                ParticleSimulationSystem.ShutDown();
            }
        }

        [Fact]
        public void StartUpFailsWithoutAWindowOrWhenAPartLacksTheDevice()
        {
            Assert.False(Core.StartUp(new Core.StartUpParams(true, 100, 100), System.IntPtr.Zero));
            Core.ShutDown();
            Core.StartUpParams p = new Core.StartUpParams(false, 100, 100);
            p.Prim2D = true;
            Assert.False(Core.StartUp(p, System.IntPtr.Zero));
            Core.ShutDown();
        }
    }
}
