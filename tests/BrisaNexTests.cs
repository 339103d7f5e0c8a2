using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrisaNex;
using Xunit;

// The engine and the forms are one per process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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

        // A definition with point emitters previewed on a controller, as FormViewport does.
        ParticleSimulation.Controller controller = new ParticleSimulation.Controller(new BrisaNex.Vector3(0, 0, 0), new BrisaNex.Vector3(0, 0, 1), new BrisaNex.Vector3(0, 1, 0));
        ParticleSimulation.Definition definition = new ParticleSimulation.Definition();

        ParticleEmitter AddPointEmitter(float rate, float lifeTime)
        {
            ParticleEmitter emitter = definition.AddEmitter(ParticleEmitterType.Point);
            emitter.EmitRate = rate;
            emitter.ParticleLifeTime = lifeTime;
            emitter.ParticleMaxStartLinearSpeed = emitter.ParticleMinStartLinearSpeed = 10;
            return emitter;
        }

        void Run(float seconds)
        {
            for (float t = 0; t < seconds - 0.001f; t += TimeSystem.GetGameTimeUpdatePerTick())
                ParticleSimulationSystem.Update(TimeSystem.GetGameTimeElapsed(TickThrottleConstants.GetParticleSimulationSystemUpdate()));
        }

        unsafe System.Collections.Generic.List<Iron.Particle> Particles(int emitterIndex)
        {
            return Iron.ParticleSimulationSystem.GetSimulation(controller.UnmanagedController).emitterParticles[emitterIndex].particles;
        }

        [Fact]
        public void ParticleCountRisesWithTheRateAndFallsAsLifetimesEnd()
        {
            AddPointEmitter(10, 1).TotalLifeTime = 1;
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Assert.Equal(0, ParticleSimulationSystem.GetParticleCount());
            Run(0.5f);
            Assert.InRange(ParticleSimulationSystem.GetParticleCount(), 5, 6);
            Run(1.7f);
            Assert.Equal(0, ParticleSimulationSystem.GetParticleCount());
            Assert.InRange(controller.TotalTimeElapsed, 2.19f, 2.21f);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Assert.Equal(0, controller.TotalTimeElapsed);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        [Fact]
        public void MaxEmitCountStopsEmission()
        {
            AddPointEmitter(100, 10).MaxEmitCount = 3;
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Run(1);
            Assert.Equal(3, ParticleSimulationSystem.GetParticleCount());
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        // The affector follows its emitter through a rename, and leaves the other emitter alone.
        [Fact]
        public void DragActsOnlyOnTheEmitterAttachedToIt()
        {
            ParticleEmitter dragged = AddPointEmitter(10, 10);
            AddPointEmitter(10, 10);
            ParticleAffector drag = definition.AddAffector(ParticleAffectorType.Drag);
            int changes = 0;
            ParticleAffector.AttachedEmittersChanged = () => changes++;
            drag.AttachEmitter(dragged);
            dragged.Name = "renamed";
            Assert.Equal(new[] { "renamed" }, drag.AttachedEmitterNames);
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Run(0.5f);
            Assert.True(Particles(0)[0].velocity.Length() < 9);
            Assert.All(Particles(1), p => Assert.Equal(10, p.velocity.Length(), 3));
            drag.DetachEmitter(0);
            Assert.Empty(drag.AttachedEmitterNames);
            Assert.Equal(2, changes);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        [Fact]
        public void RemovingAnEmitterRemovesItsParticlesAfterAReset()
        {
            AddPointEmitter(10, 10);
            AddPointEmitter(10, 10);
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Run(0.5f);
            Assert.InRange(ParticleSimulationSystem.GetParticleCount(), 10, 12);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
            definition.RemoveEmitter(definition.ParticleEmitters[1]);
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Run(0.5f);
            Assert.InRange(ParticleSimulationSystem.GetParticleCount(), 5, 6);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        // New items get their type's default name; copies take every field; lists stop at capacity.
        [Fact]
        public void DefinitionAddsCopiesAndStopsAtCapacity()
        {
            ParticleEmitter first = definition.AddEmitter(ParticleEmitterType.Ring);
            Assert.IsType<ParticleEmitter_Ring>(first);
            Assert.Equal("Ring", first.Name);
            ((ParticleEmitter_Ring)first).RingRadiusXMax = 7;
            first.PrimaryTextureName = new TextureNameType("spark.dds");
            ParticleEmitter copy = definition.AddEmitter(first.Type);
            copy.Copy(first);
            Assert.Equal(7, ((ParticleEmitter_Ring)definition.ParticleEmitters[1]).RingRadiusXMax);
            Assert.Equal("spark.dds", copy.PrimaryTextureName.Value);
            Assert.Equal("Ring", copy.Name);
            Assert.IsType<ParticleAffector_Fade>(definition.AddAffector(ParticleAffectorType.Fade));
            while (definition.CanAddEmitter())
                definition.AddEmitter(ParticleEmitterType.Point);
            Assert.Equal(11, definition.ParticleEmitters.Count);
        }

        // Each field the property grid shows, as text: the fields a .particle file holds.
        static IEnumerable<string> Fields(object item)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item, new Attribute[] { BrowsableAttribute.Yes }))
            {
                object value = p.GetValue(item);
                BrisaNex.Vector3 v = value as BrisaNex.Vector3;
                yield return p.Name + " " + (v != null ? v.X.ToString("R") + " " + v.Y.ToString("R") + " " + v.Z.ToString("R") : p.Converter.ConvertToInvariantString(value));
            }
        }

        static void ChangeEveryField(object item)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item, new Attribute[] { BrowsableAttribute.Yes }))
            {
                object value = p.GetValue(item);
                if (value is BrisaNex.Vector3 v) { v.X += 1; v.Y -= 2; v.Z += 0.3f; }
                else if (value is float f) p.SetValue(item, f + 1.3f);
                else if (value is int i) p.SetValue(item, i + 2);
                else if (value is bool b) p.SetValue(item, !b);
                else if (value is Enum) p.SetValue(item, Enum.GetValues(p.PropertyType).Cast<object>().Last());
                else if (p.Name != "Name") p.SetValue(item, p.Converter.ConvertFromInvariantString(p.Name + ".dds"));
            }
        }

        // Every emitter and affector type, each field changed, saved and opened as ParticleForge does.
        [Fact]
        public void SavedDefinitionLoadsBackFieldByFieldAndSimulates()
        {
            ChangeEveryField(definition);
            foreach (ParticleEmitterType type in Enum.GetValues(typeof(ParticleEmitterType)))
            {
                ParticleEmitter emitter = definition.AddEmitter(type);
                ChangeEveryField(emitter);
                emitter.Name = "my " + type;
                emitter.Enabled = true;
            }
            definition.AddEmitter(ParticleEmitterType.Point); // one left as new: infinite, so no duration
            foreach (ParticleAffectorType type in Enum.GetValues(typeof(ParticleAffectorType)))
            {
                ParticleAffector affector = definition.AddAffector(type);
                ChangeEveryField(affector);
                affector.AttachEmitter(definition.ParticleEmitters[(int)type % 3]);
                affector.AttachEmitter(definition.ParticleEmitters[2]);
            }
            definition.AddAffector(ParticleAffectorType.Drag);
            string fileName = Path.Combine(Path.GetTempPath(), "saved.particle");
            Assert.True(ParticleSimulationDefinitionSystem.SaveDefinition(definition, fileName));
            Assert.Equal(fileName, definition.Name);

            ParticleSimulation.Definition loaded = ParticleSimulationDefinitionSystem.LoadDefinition(fileName);
            Assert.Equal(fileName, loaded.Name);
            Assert.Equal(Fields(definition), Fields(loaded));
            Assert.Equal(4, loaded.ParticleEmitters.Count);
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(definition.ParticleEmitters[i].GetType(), loaded.ParticleEmitters[i].GetType());
                Assert.Equal(Fields(definition.ParticleEmitters[i]), Fields(loaded.ParticleEmitters[i]));
            }
            Assert.Equal(12, loaded.ParticleAffectors.Count);
            for (int i = 0; i < 12; i++)
            {
                Assert.Equal(definition.ParticleAffectors[i].GetType(), loaded.ParticleAffectors[i].GetType());
                Assert.Equal(Fields(definition.ParticleAffectors[i]), Fields(loaded.ParticleAffectors[i]));
                Assert.Equal(definition.ParticleAffectors[i].AttachedEmitterNames, loaded.ParticleAffectors[i].AttachedEmitterNames);
            }

            ParticleSimulationSystem.CreateParticleSimulation(loaded, controller);
            Run(2);
            Assert.True(ParticleSimulationSystem.GetParticleCount() > 0);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        // Save reports a file it can't write and keeps the old name; Open of a missing file gives an empty definition.
        [Fact]
        public void FilesThatCannotBeUsedAreReported()
        {
            string fileName = Path.Combine(Path.GetTempPath(), "no such folder", "x.particle");
            Assert.False(ParticleSimulationDefinitionSystem.SaveDefinition(definition, fileName));
            Assert.Equal("", definition.Name);
            ParticleSimulation.Definition loaded = ParticleSimulationDefinitionSystem.LoadDefinition(fileName);
            Assert.Equal(0, loaded.ParticleEmitters.Count);
            Assert.Equal(0, loaded.ParticleAffectors.Count);
        }
    }
}
