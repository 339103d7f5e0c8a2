/*
 * Exercises the BrisaNex engine and particle system through the same calls the editor makes. The
 * engine test starts Core on a shown form whose messages pass to Direct3D first, and checks that
 * resizes and renders reach the handlers it sets. The particle tests share one controller and one
 * definition per instance. Each adds emitters or affectors, binds a simulation to the controller
 * with CreateParticleSimulation, advances it with Run, reads particles back from Iron's simulation
 * for that controller, and releases it. The save tests compare definitions field by field through
 * the browsable properties a property grid shows.
 */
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
    /// <summary>
    /// xUnit builds a new instance for each fact, so the controller and definition fields below
    /// start fresh in every test and emitter indexes begin at 0.
    /// </summary>
    public class BrisaNexTests
    {
        // Hands its messages to Direct3D first, as FormViewport does.
        class ViewportForm : Form
        {
            /// <summary>
            /// Direct3D.WndProc returns true when it has handled a message, and only the remaining
            /// messages reach the form's own handling. This lets a resize pumped by
            /// Application.DoEvents below reach the engine.
            /// </summary>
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
            // The form is shown so its handle and client area exist before Core.StartUp takes
            // form.Handle; 320 by 200 is the size the first resize assertion expects.
            using (Form form = new ViewportForm { ClientSize = new Size(320, 200) })
            {
                form.Show();
                GalaxyCamera camera = new GalaxyCamera();
                CameraController cameraController = new CameraController(camera);
                ParticleSimulation.Controller controller = new ParticleSimulation.Controller(new BrisaNex.Vector3(0, 0, 0), new BrisaNex.Vector3(0, 0, 1), new BrisaNex.Vector3(0, 1, 0));
                ParticleSimulationSystem.StartUp();
                // Width and height are the form's outer size, yet the viewport the engine reports
                // still matches the client size, as the assertion after StartUp checks.
                Core.StartUpParams p = new Core.StartUpParams(false, form.Width, form.Height);
                p.Direct3D = p.FontSystem = p.PipelineEffectSystem = p.Prim2D = p.Prim3D = p.TextureSystem = true;
                Size resized = Size.Empty;
                int frames = 0;
                // Records the size the engine reports and refits the camera's viewport to it with
                // a depth range of 0 to 1, so SetViewport and the camera transforms in the render
                // handler follow the new size.
                Core.ResizeHandler = () => { resized = new Size(Direct3D.ViewportWidth, Direct3D.ViewportHeight); camera.Viewport = new Viewport(0, 0, resized.Width, resized.Height, 0, 1); };
                // Counts calls so the asserts can tell whether Direct3D.Render reached this
                // handler. The scene is drawn in this order: BeginScene, Clear, viewport and
                // default states, 2D overlay, 3D sphere, particles, frame rate, EndScene.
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

                // StartUp returns true and calls the resize handler once, so resized already
                // equals the 320 by 200 client size.
                Assert.True(Core.StartUp(p, form.Handle));
                Assert.Equal(form.ClientSize, resized);
                // Changing the client size and pumping messages delivers the resize through
                // ViewportForm.WndProc, after which the handler reports 400 by 300.
                form.ClientSize = new Size(400, 300);
                Application.DoEvents();
                Assert.Equal(new Size(400, 300), resized);
                // A definition with no emitters is given a simulation and started, so
                // ParticleSimulationSystem.Render has a simulation to draw, although it holds
                // nothing.
                ParticleSimulation.Definition definition = new ParticleSimulation.Definition();
                ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
                definition.StartUp();
                // One Render call runs the handler exactly once, taking frames from 0 to 1.
                Direct3D.Render();
                Assert.Equal(1, frames);
                // After StopRendering, Render no longer calls the handler, so frames stays at 1.
                Direct3D.StopRendering();
                Direct3D.Render();
                Assert.Equal(1, frames);
                // Shutdown runs in the reverse order of startup: the definition, then Core, then
                // the particle system.
                definition.ShutDown();
                Core.ShutDown();
                ParticleSimulationSystem.ShutDown();
            }
        }

        [Fact]
        public void StartUpFailsWithoutAWindowOrWhenAPartLacksTheDevice()
        {
            // With no window handle, StartUp returns false; ShutDown follows each failed start
            // just as it would follow a successful one.
            Assert.False(Core.StartUp(new Core.StartUpParams(true, 100, 100), System.IntPtr.Zero));
            Core.ShutDown();
            // Only Prim2D is requested here, without Direct3D and again with no window; this start
            // fails too.
            Core.StartUpParams p = new Core.StartUpParams(false, 100, 100);
            p.Prim2D = true;
            Assert.False(Core.StartUp(p, System.IntPtr.Zero));
            Core.ShutDown();
        }

        // A definition with point emitters previewed on a controller, as FormViewport does.
        ParticleSimulation.Controller controller = new ParticleSimulation.Controller(new BrisaNex.Vector3(0, 0, 0), new BrisaNex.Vector3(0, 0, 1), new BrisaNex.Vector3(0, 1, 0));
        /// <summary>
        /// The shared controller sits at the origin, facing forward along +Z with up along +Y,
        /// which the shape asserts below rely on; the shared definition is the one each simulation
        /// is created from.
        /// </summary>
        ParticleSimulation.Definition definition = new ParticleSimulation.Definition();

        /// <summary>
        /// Adds a point emitter to the shared definition. Min and max start speeds are both 10, so
        /// every particle starts at speed exactly 10, which the velocity asserts build on. Emitters
        /// are indexed in the order they are added.
        /// </summary>
        ParticleEmitter AddPointEmitter(float rate, float lifeTime)
        {
            ParticleEmitter emitter = definition.AddEmitter(ParticleEmitterType.Point);
            emitter.EmitRate = rate;
            emitter.ParticleLifeTime = lifeTime;
            emitter.ParticleMaxStartLinearSpeed = emitter.ParticleMinStartLinearSpeed = 10;
            return emitter;
        }

        /// <summary>
        /// Advances the simulation one game tick at a time until about seconds of game time have
        /// passed. The 0.001 margin stops float drift in t from adding a step: with a tick of 0.1,
        /// Run(0.5) stops after 5 updates even if t sums to slightly under 0.5.
        /// </summary>
        void Run(float seconds)
        {
            for (float t = 0; t < seconds - 0.001f; t += TimeSystem.GetGameTimeUpdatePerTick())
                ParticleSimulationSystem.Update(TimeSystem.GetGameTimeElapsed(TickThrottleConstants.GetParticleSimulationSystemUpdate()));
        }

        /// <summary>
        /// Returns one emitter's particle list, indexed in the order emitters were added, straight
        /// from Iron's simulation for the shared controller.
        /// </summary>
        unsafe System.Collections.Generic.List<Iron.Particle> Particles(int emitterIndex)
        {
            return Iron.ParticleSimulationSystem.GetSimulation(controller.UnmanagedController).emitterParticles[emitterIndex].particles;
        }

        [Fact]
        public void ParticleCountRisesWithTheRateAndFallsAsLifetimesEnd()
        {
            // Emits 10 particles a second, each living 1 second, while emission itself lasts 1
            // second.
            AddPointEmitter(10, 1).TotalLifeTime = 1;
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Assert.Equal(0, ParticleSimulationSystem.GetParticleCount());
            Run(0.5f);
            // Half a second at 10 a second gives 5 particles, or 6 when a tick boundary lets one
            // more in; none has died yet.
            Assert.InRange(ParticleSimulationSystem.GetParticleCount(), 5, 6);
            // By 2.2 seconds emission has stopped at 1 second, and the last particles, born near 1
            // second, died near 2 seconds, so none remain. The controller's clock has counted both
            // runs: 0.5 + 1.7 = 2.2.
            Run(1.7f);
            Assert.Equal(0, ParticleSimulationSystem.GetParticleCount());
            Assert.InRange(controller.TotalTimeElapsed, 2.19f, 2.21f);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
            // After a reset, a removed emitter emits no more.
            definition.RemoveEmitter(definition.ParticleEmitters[0]);
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            // Creating the simulation again resets the controller's elapsed time to 0.
            Assert.Equal(0, controller.TotalTimeElapsed);
            Run(0.5f);
            Assert.Equal(0, ParticleSimulationSystem.GetParticleCount());
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        [Fact]
        public void MaxEmitCountStopsEmission()
        {
            // A rate of 100 for 1 second would give about 100 particles, but MaxEmitCount caps it
            // at 3, and a lifetime of 10 means none die before the count.
            AddPointEmitter(100, 10).MaxEmitCount = 3;
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Run(1);
            Assert.Equal(3, ParticleSimulationSystem.GetParticleCount());
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        // The point in its cone about forward; the sphere on its surface, above its equator when
        // its latitude stops at 90 degrees; the ring about up at its height, its speeds scaled by
        // the spawned radius over the max radius and its normal speed along up.
        [Fact]
        public void EmittersSpawnInTheirShapes()
        {
            ((ParticleEmitter_Point)AddPointEmitter(1000, 10)).AngleVariance = 30;
            // Setting min and max radius to 2 on every axis puts every spawn point on a sphere of
            // radius 2.
            ParticleEmitter_Sphere sphere = (ParticleEmitter_Sphere)definition.AddEmitter(ParticleEmitterType.Sphere);
            sphere.SphereRadiusXMax = sphere.SphereRadiusYMax = sphere.SphereRadiusZMax = sphere.SphereRadiusXMin = sphere.SphereRadiusYMin = sphere.SphereRadiusZMin = 2;
            sphere.SpawnAngleLatitudinalStop = 90;
            ParticleEmitter_Ring ring = (ParticleEmitter_Ring)definition.AddEmitter(ParticleEmitterType.Ring);
            ring.RingRadiusXMax = ring.RingRadiusYMax = 10;
            ring.RingRadiusXMin = ring.RingRadiusYMin = 5;
            ring.MaxSpawnHeight = ring.MinSpawnHeight = 3;
            ring.ParticleMaxStartSpeedRingNormal = 1;
            ring.ScaleStartSpeedsByRadius = true;
            // At 1000 a second, the 0.05-second run yields about 50 particles from each of the
            // three emitters.
            sphere.EmitRate = ring.EmitRate = 1000;
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Run(0.05f);
            // AngleVariance 30 keeps velocity within 30 degrees of +Z, so at speed 10 its z is at
            // least 10·cos 30° ≈ 8.66.
            Assert.All(Particles(0), p => Assert.InRange(p.velocity.z, 10 * Math.Cos(Math.PI / 6) - 0.001, 10.001));
            Assert.All(Particles(0), p => Assert.Equal(10, p.velocity.Length(), 3));
            // At least one particle lies more than 20 degrees off axis (z below 10·cos 20° ≈
            // 9.40), showing the cone's width is used and not only its axis.
            Assert.Contains(Particles(0), p => p.velocity.z < 10 * Math.Cos(Math.PI / 9));
            foreach (Iron.Particle p in Particles(1))
            {
                // No affector acts here, so velocity is constant and subtracting velocity times
                // age recovers the spawn point.
                Iron.Vector3 spawned = p.position - p.velocity * p.age;
                Assert.Equal(2, spawned.Length(), 3);
                Assert.True(spawned.y >= -0.001);
                // Velocity equals half the spawn point, so it points straight out from the center
                // with length 1.
                Assert.Equal(0, (p.velocity - spawned * 0.5f).Length(), 3);
            }
            foreach (Iron.Particle p in Particles(2))
            {
                Iron.Vector3 spawned = p.position - p.velocity * p.age;
                float radius = new Iron.Vector3(spawned.x, 0, spawned.z).Length();
                Assert.Equal(3, spawned.y, 3);
                Assert.InRange(radius, 4.999, 10.001);
                // Horizontal speed is the spawn radius divided by the max radius of 10: a particle
                // spawned at radius 5 moves at 0.5, one at radius 10 at 1.
                Assert.Equal(radius / 10, new Iron.Vector3(p.velocity.x, 0, p.velocity.z).Length(), 3);
                // The speed along up, at most 1, is scaled by the same ratio, so at radius 5 it
                // stays within 0.5.
                Assert.InRange(Math.Abs(p.velocity.y), 0, radius / 10 + 0.001);
            }
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        // One particle for each affector type, half a second after its birth, against the type's
        // description and the defaults it is given. Each emitter is renamed after its affector is
        // attached, and no affector touches another's emitter.
        [Fact]
        public void EachAffectorActsOnItsAttachedEmittersParticlesAsDescribed()
        {
            // One point emitter per affector type, in enum order, so emitter i, affector i and
            // Particles(i) all belong to the same type. Rate 1 with MaxEmitCount 1 gives each
            // exactly one particle, moving from the origin at 10 along +Z.
            foreach (ParticleAffectorType type in Enum.GetValues(typeof(ParticleAffectorType)))
            {
                ParticleEmitter emitter = AddPointEmitter(1, 1);
                emitter.MaxEmitCount = 1;
                definition.AddAffector(type).AttachEmitter(emitter);
                // The rename comes after AttachEmitter, so an affector that lost track of its
                // emitter on a rename would leave that particle untouched, and its assert would
                // fail.
                emitter.Name = type.ToString();
            }
            ParticleAffectorCollection a = definition.ParticleAffectors;
            // A mass of 2 is the m in the drag assert below: 10 / (1 + 1·10·0.5/2) = 10 / 3.5 ≈
            // 2.857.
            definition.ParticleEmitters[1].ParticleStartMass = 2;
            ((ParticleAffector_Fade)a[2]).FadeOutTime = ((ParticleAffector_Fade)a[2]).FadeInTime = 1;
            ((ParticleAffector_Fade)a[2]).DoFadeIn = true;
            ((ParticleAffector_Jitter)a[3]).JitterForce = 2;
            ((ParticleAffector_LinearBoundedInflate)a[5]).MaxWidth = 3;
            ((ParticleAffector_LinearBoundedInflate)a[5]).MaxHeight = 5;
            ((ParticleAffector_LinearForceInDirection)a[6]).MaxForce = ((ParticleAffector_LinearForceInDirection)a[6]).MinForce = 4;
            ((ParticleAffector_LinearForceToPoint)a[7]).Point.Z = -1;
            ((ParticleAffector_LinearForceToPoint)a[7]).MaxForce = ((ParticleAffector_LinearForceToPoint)a[7]).MinForce = 4;
            ((ParticleAffector_LinearInflate)a[8]).WidthInflationRate = 2;
            ((ParticleAffector_LinearInflate)a[8]).HeightInflationRate = -4;
            ((ParticleAffector_RotateAboutAxis)a[9]).AngularVelocity = 2 * (float)Math.PI;
            ((ParticleAffector_RotateAboutAxis)a[9]).AxisOrigin.X = -1;
            // A start speed of 0 leaves rotation as the only motion, so the particle moves from
            // the origin on a circle of radius 1 about (-1, 0, 0) at one turn a second.
            definition.ParticleEmitters[9].ParticleMaxStartLinearSpeed = 0;
            ParticleSimulationSystem.CreateParticleSimulation(definition, controller);
            Run(0.5f);
            Assert.Equal(0.5, Particles(0)[0].alpha, 0.02); // alpha 1 to 0 over a period of 1
            Assert.Equal(10 / (1 + 1 * 10 * 0.5 / 2), Particles(1)[0].velocity.z, 3); // dv/dt = -k*v^2/m: v = v0/(1 + k*v0*t/m)
            Assert.Equal(0.25, Particles(2)[0].alpha, 0.02); // half faded in, half faded out
            // A jitter force of 2 on a mass of 1 for 0.5 seconds changes velocity by at most
            // 2·0.5/1 = 1; the lower bound of 0.001 shows it changed at all.
            Assert.InRange((Particles(3)[0].velocity - new Iron.Vector3(0, 0, 10)).Length(), 0.001, 2 * 0.5 / 1 + 0.001);
            Assert.Empty(Particles(4)); // born at the point
            // Width grows from 1 toward MaxWidth 3, and height toward MaxHeight 5, over the
            // 1-second lifetime, so at 0.5 seconds they are 2 and 3.
            Assert.Equal(2, Particles(5)[0].width, 0.05); // halfway through its lifetime
            Assert.Equal(3, Particles(5)[0].height, 0.05);
            // A force of 4 along +Y for 0.5 seconds adds 2 to the y speed, giving (0, 2, 10).
            Assert.Equal(0, (Particles(6)[0].velocity - new Iron.Vector3(0, 4 * 0.5f, 10)).Length(), 3);
            // The point (0, 0, -1) lies behind the particle, so a pull of 4 opposes its +Z motion
            // and takes 2 off it: 10 - 2 = 8.
            Assert.Equal(0, (Particles(7)[0].velocity - new Iron.Vector3(0, 0, 10 - 4 * 0.5f)).Length(), 3);
            // Width becomes 1 + 2·0.5 = 2. Height would be 1 - 4·0.5 = -1 but comes out as 0, so
            // height does not go below zero.
            Assert.Equal(2, Particles(8)[0].width, 3);
            Assert.Equal(0, Particles(8)[0].height, 3);
            Assert.Equal(0, (Particles(9)[0].position - new Iron.Vector3(-2, 0, 0)).Length(), 3); // half a turn about the axis through (-1, 0, 0)
            Assert.Equal(1.5, Particles(10)[0].width, 0.05); // 1 to 2 over a period of 1
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        // The wheel zooms in as FormViewport has it, no nearer than the minimum distance it sets.
        [Fact]
        public unsafe void ZoomStopsAtTheMinimumDistance()
        {
            GalaxyCamera camera = new GalaxyCamera();
            CameraController cameraController = new CameraController(camera);
            cameraController.MinDistanceToTarget = 1.0f;
            // Starting at 10 with a minimum of 1, the 25 steps in are asserted to end exactly at
            // the minimum, read as the camera's distance from the origin after Update.
            cameraController.DistanceToTarget = 10.0f;
            for (int i = 0; i < 25; i++)
                cameraController.Zoom(true, 1.0f);
            cameraController.Update();
            Assert.Equal(1, camera.UnmanagedCamera->m_Basis.m_position.Length(), 4);
            // One step out from 1 gives 1/0.9 ≈ 1.111, so a step out divides the distance by 0.9.
            cameraController.Zoom(false, 1.0f);
            cameraController.Update();
            Assert.Equal(1 / 0.9, camera.UnmanagedCamera->m_Basis.m_position.Length(), 4);
        }

        // New items get their type's default name; copies take every field; lists stop at capacity.
        [Fact]
        public void DefinitionAddsCopiesAndStopsAtCapacity()
        {
            // A new emitter is created as the subclass for its type and named after that type.
            ParticleEmitter first = definition.AddEmitter(ParticleEmitterType.Ring);
            Assert.IsType<ParticleEmitter_Ring>(first);
            Assert.Equal("Ring", first.Name);
            ((ParticleEmitter_Ring)first).RingRadiusXMax = 7;
            first.PrimaryTextureName = new TextureNameType("spark.dds");
            // Copying takes two steps: AddEmitter of the same type, then Copy, which takes every
            // field including the name, so the copy is also called "Ring".
            ParticleEmitter copy = definition.AddEmitter(first.Type);
            copy.Copy(first);
            Assert.Equal(7, ((ParticleEmitter_Ring)definition.ParticleEmitters[1]).RingRadiusXMax);
            Assert.Equal("spark.dds", copy.PrimaryTextureName.Value);
            Assert.Equal("Ring", copy.Name);
            Assert.IsType<ParticleAffector_Fade>(definition.AddAffector(ParticleAffectorType.Fade));
            // CanAddEmitter turns false once the definition holds 11 emitters.
            while (definition.CanAddEmitter())
                definition.AddEmitter(ParticleEmitterType.Point);
            Assert.Equal(11, definition.ParticleEmitters.Count);
        }

        // Each field the property grid shows, as text: the fields a .particle file holds.
        static IEnumerable<string> Fields(object item)
        {
            // BrisaNex.Vector3 is read with as, so it is a reference type; its three floats are
            // written with "R" so they round-trip exactly. Other values go through the property's
            // converter in invariant culture. The order follows TypeDescriptor, so two items of
            // one type compare element by element.
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item, new Attribute[] { BrowsableAttribute.Yes }))
            {
                object value = p.GetValue(item);
                BrisaNex.Vector3 v = value as BrisaNex.Vector3;
                yield return p.Name + " " + (v != null ? v.X.ToString("R") + " " + v.Y.ToString("R") + " " + v.Z.ToString("R") : p.Converter.ConvertToInvariantString(value));
            }
        }

        static void ChangeEveryField(object item)
        {
            // Floats change by 1.3, ints by 2, bools are flipped, enums take their last value, and
            // any other type is set from the property's name followed by .dds. Vector3 values are
            // changed in place without SetValue, which works because they are references. Name is
            // left for the caller.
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
            // The definition's own fields change too, so Fields(definition) below compares them as
            // well.
            ChangeEveryField(definition);
            // One emitter of each type, three by the count asserted below. Each gets a unique name
            // and is set enabled after its fields are changed.
            foreach (ParticleEmitterType type in Enum.GetValues(typeof(ParticleEmitterType)))
            {
                ParticleEmitter emitter = definition.AddEmitter(type);
                ChangeEveryField(emitter);
                emitter.Name = "my " + type;
                emitter.Enabled = true;
            }
            definition.AddEmitter(ParticleEmitterType.Point); // one left as new: infinite, so no duration
            // Each affector is attached to emitter (type mod 3) and to emitter 2, so where that
            // index is 2 the same emitter is attached twice, and AttachedEmitterNames must still
            // load back equal. Eleven types plus the Drag below make the 12 affectors that are
            // saved.
            foreach (ParticleAffectorType type in Enum.GetValues(typeof(ParticleAffectorType)))
            {
                ParticleAffector affector = definition.AddAffector(type);
                ChangeEveryField(affector);
                affector.AttachEmitter(definition.ParticleEmitters[(int)type % 3]);
                affector.AttachEmitter(definition.ParticleEmitters[2]);
            }
            definition.AddAffector(ParticleAffectorType.Drag);
            string fileName = Path.Combine(Path.GetTempPath(), "saved.particle");
            // A successful save returns true and renames the definition to the file path.
            Assert.True(ParticleSimulationDefinitionSystem.SaveDefinition(definition, fileName));
            Assert.Equal(fileName, definition.Name);

            ParticleSimulation.Definition loaded = ParticleSimulationDefinitionSystem.LoadDefinition(fileName);
            Assert.Equal(fileName, loaded.Name);
            // Loaded fields must equal the saved ones in order, text for text; the loops below
            // then check each emitter's and affector's type, fields and attached names by index.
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

            // The loaded copy must still run: after 2 seconds of updates, live particles exist.
            ParticleSimulationSystem.CreateParticleSimulation(loaded, controller);
            Run(2);
            Assert.True(ParticleSimulationSystem.GetParticleCount() > 0);
            ParticleSimulationSystem.ReleaseParticleSimulation(controller);
        }

        // Save reports a file it can't write and keeps the old name; Open of a missing file gives an empty definition.
        [Fact]
        public void FilesThatCannotBeUsedAreReported()
        {
            // A path under a folder that does not exist cannot be written.
            string fileName = Path.Combine(Path.GetTempPath(), "no such folder", "x.particle");
            Assert.False(ParticleSimulationDefinitionSystem.SaveDefinition(definition, fileName));
            // The failed save leaves the definition's name as it was, which is empty for a new
            // definition.
            Assert.Equal("", definition.Name);
            // Loading the same missing file gives an empty definition, not an exception.
            ParticleSimulation.Definition loaded = ParticleSimulationDefinitionSystem.LoadDefinition(fileName);
            Assert.Equal(0, loaded.ParticleEmitters.Count);
            Assert.Equal(0, loaded.ParticleAffectors.Count);
        }
    }
}
