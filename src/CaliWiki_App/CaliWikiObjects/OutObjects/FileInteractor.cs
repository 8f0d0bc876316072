/*
 * Saves and loads CaliProgram objects as binary files in the folder held by location, creating
 * that folder when it is missing. SaveProgram rebuilds the program through its full constructor
 * before serializing. LoadProgram deserializes through ProgramBinder, so only the listed types are
 * accepted. Both methods write the resolved path to the shared static FilePath before using it.
 */
using CaliWiki_App.CaliWikiObjects.BaseObjects;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using WindowsFormsApp1;

namespace CaliWiki_App.CaliWikiObjects.OutObjects
{
    public static class FileInteractor
    {
        private static string FilePath;

        /// <summary>
        /// Copied from Form1.location when this class's statics are initialized; later
        /// reassignments of Form1.location are not seen here.
        /// </summary>
        public static string location = Form1.location;

        // Only the program's own data types may be read back from a program file
        private sealed class ProgramBinder : SerializationBinder
        {
            private static readonly Type[] AllowedTypes =
            {
                typeof(CaliProgram), typeof(Sesh), typeof(Set), typeof(Exercice),
                typeof(Exercice.ExerciceType), typeof(Sesh[]), typeof(Set[]), typeof(Exercice[]),
                typeof(string), typeof(int)
            };

            /// <summary>
            /// Matches on the type's full name only and ignores assemblyName; any other name
            /// throws, which aborts Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type allowed in AllowedTypes)
                {
                    if (allowed.FullName == typeName)
                    {
                        return allowed;
                    }
                }
                throw new SerializationException("Unexpected type in program file: " + typeName);
            }
        }

        public static string GetFilePath(string directory, string fileName)
        {
            // Check if the directory exists; if not, create it
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // Combine the directory and filename to get the full path
            return Path.Combine(directory, fileName);
        }

        public static void SaveProgram(CaliProgram program)
        {
            FilePath = GetFilePath(location, program.FileName);

            BinaryFormatter binaryForm = new BinaryFormatter();
            // FileMode.Create overwrites an existing file with the same name.
            FileStream Stream = new FileStream(FilePath, FileMode.Create);

            // Rebuilding through the constructor recomputes ExercicesCount from Seshes, so the
            // stored count matches the stored sessions.
            CaliProgram prog = new CaliProgram(
                program.Name, 
                program.FileName, 
                program.Seshes,
                program.Category,
                program.Descreption,
                program.Illustration
              );

            binaryForm.Serialize(Stream, prog);
            Stream.Close();
        }

        public static CaliProgram LoadProgram(string ProgramFileName)
        {
            // Stays null when the file does not exist, and the "as" cast also gives null if the
            // root object is not a CaliProgram.
            CaliProgram program = null;

            FilePath = GetFilePath(location, ProgramFileName);

            if (File.Exists(FilePath))
            {
                BinaryFormatter binaryForm = new BinaryFormatter();
                binaryForm.Binder = new ProgramBinder();
                using (FileStream Stream = new FileStream(FilePath, FileMode.Open))
                {
                    program = binaryForm.Deserialize(Stream) as CaliProgram;
                }
            }

            return program;
        }
    }
}
