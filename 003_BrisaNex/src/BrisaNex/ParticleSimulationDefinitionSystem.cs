using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace BrisaNex
{
    /// <summary>
    /// Loads and saves particle simulation definitions (.particle files).
    /// A file is labelled text, one "label value" line per field: the definition's fields, then for
    /// each emitter and affector an "emitter Type" or "affector Type" line followed by every field the
    /// property grid shows (vectors as "x y z"), and for an affector an "attach name" line per
    /// attached emitter.
    /// </summary>
    public class ParticleSimulationDefinitionSystem
    {
        public ParticleSimulationDefinitionSystem()
        {
        }

        /// <summary>
        /// A file that can't be read gives a new, empty definition, since the editor goes on with
        /// whatever this returns.
        /// </summary>
        public static unsafe ParticleSimulation.Definition LoadDefinition(string fileName)
        {
            ParticleSimulation.Definition definition = new ParticleSimulation.Definition();
            object target = definition;
            try
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    int space = line.IndexOf(' ');
                    string label = line.Substring(0, space), value = line.Substring(space + 1);
                    // A file may not hold more than the definition's lists have room for.
                    if ((label == "emitter" && !definition.CanAddEmitter()) || (label == "affector" && !definition.CanAddAffector()))
                        throw new InvalidDataException(fileName);
                    if (label == "emitter")
                        target = definition.AddEmitter((ParticleEmitterType)Enum.Parse(typeof(ParticleEmitterType), value));
                    else if (label == "affector")
                        target = definition.AddAffector((ParticleAffectorType)Enum.Parse(typeof(ParticleAffectorType), value));
                    else if (label == "attach")
                        Iron.ParticleSimulationSystem.AttachEmitter(((ParticleAffector)target).UnmanagedAffector, value);
                    else
                        ReadField(target, TypeDescriptor.GetProperties(target)[label], value);
                }
            }
            catch (Exception)
            {
                return new ParticleSimulation.Definition();
            }
            definition.UnmanagedDefinition->_name.Set(fileName);
            return definition;
        }

        /// <summary>
        /// False when the file can't be written; once written, the definition is named after it.
        /// </summary>
        public static unsafe bool SaveDefinition(ParticleSimulation.Definition definition, string fileName)
        {
            List<string> lines = new List<string>();
            WriteFields(lines, definition);
            for (int i = 0; i < definition.ParticleEmitters.Count; i++)
            {
                lines.Add("emitter " + definition.ParticleEmitters[i].Type);
                WriteFields(lines, definition.ParticleEmitters[i]);
            }
            for (int i = 0; i < definition.ParticleAffectors.Count; i++)
            {
                ParticleAffector affector = definition.ParticleAffectors[i];
                lines.Add("affector " + affector.Type);
                WriteFields(lines, affector);
                foreach (string name in affector.AttachedEmitterNames)
                    lines.Add("attach " + name);
            }
            try
            {
                File.WriteAllLines(fileName, lines);
            }
            catch (Exception)
            {
                return false;
            }
            definition.UnmanagedDefinition->_name.Set(fileName);
            return true;
        }

        /// <summary>
        /// The fields the property grid shows: those it can set, and the vectors it edits in place.
        /// </summary>
        static IEnumerable<PropertyDescriptor> Fields(object target)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(target, new Attribute[] { BrowsableAttribute.Yes }))
                if (!property.IsReadOnly || property.PropertyType == typeof(Vector3))
                    yield return property;
        }

        static void WriteFields(List<string> lines, object target)
        {
            foreach (PropertyDescriptor property in Fields(target))
            {
                object value = property.GetValue(target);
                Vector3 v = value as Vector3;
                lines.Add(property.Name + " " + (v != null ? string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", v.X, v.Y, v.Z) : property.Converter.ConvertToInvariantString(value)));
            }
        }

        static void ReadField(object target, PropertyDescriptor property, string value)
        {
            Vector3 v = property.GetValue(target) as Vector3;
            if (v != null)
            {
                float[] xyz = Array.ConvertAll(value.Split(' '), s => float.Parse(s, CultureInfo.InvariantCulture));
                v.X = xyz[0];
                v.Y = xyz[1];
                v.Z = xyz[2];
            }
            // Some setters also set a paired field (a flag with its duration, a min with its max), so
            // a field already at the saved value is left alone, lest its setter undo one read before.
            else if (property.Converter.ConvertToInvariantString(property.GetValue(target)) != value)
                property.SetValue(target, property.Converter.ConvertFromInvariantString(value));
        }
    }
}
