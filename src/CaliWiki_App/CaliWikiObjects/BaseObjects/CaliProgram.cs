/*
 * Serializable data model for a workout program: a CaliProgram holds Sesh entries, each Sesh holds
 * Set entries, and each Set holds Exercice entries. The types only store what their constructors
 * receive. The one exception is the full CaliProgram constructor, which totals the exercises
 * across the whole tree into ExercicesCount. All four types are marked Serializable so the whole
 * graph can be written with binary serialization.
 */
using System;

namespace CaliWiki_App.CaliWikiObjects.BaseObjects
{
    [Serializable]
    public class Exercice
    {

        public enum ExerciceType
        {
            None, Hold, Rep,
        }
        public string Name { get; set; }

        public string Description { get; set; }
        public ExerciceType Type { get; set; }

        public string Illustration { get; set; }

        public int HoldSeconds { get; set; }
        public int Reps { get; set; }
        public int Rest { get; set; }

        /// <summary>
        /// Arguments are stored as given; nothing here checks that HoldSeconds or Reps fit the
        /// chosen Type.
        /// </summary>
        public Exercice(ExerciceType ExoType,string _name,
            string _description, int _holdseconds, int _reps, int _rest,string img)
        {
            this.Type = ExoType;
            this.Name = _name;
            this.Illustration = img;

            this.Description = _description;
            this.HoldSeconds = _holdseconds;
            this.Reps = _reps;
            this.Rest = _rest;
        }
    }
    [Serializable]
    public class Set
    {
        public string Name { get; set; }
        public Exercice[] Exercices { get; set; }
        public int Rest { get; set; }

        public Set(string name,Exercice[] exercices,int rest)
        {
            this.Name = name;
            this.Exercices = exercices;
            this.Rest = rest;
        }
        
    }
    [Serializable]
    public class Sesh
    {
        public string Name { get; set; }
        public Set[] Sets { get; set; }
        
        /// <summary>
        /// Takes the sets before the name, the reverse of the Set constructor's argument order.
        /// </summary>
        public Sesh(Set[] _sets, string name)
        {
            this.Sets = _sets;
            this.Name = name;
        }
    }
    [Serializable]
    public class CaliProgram
    {
        public string Name { get; set; }

        public string FileName { get; set; }
        public string Category { get; set; }
        public Sesh[] Seshes { get; set; }
        public int ExercicesCount { get; set; }
        public string Descreption { get; set; }
        public string Illustration { get; set; }
        /// <summary>
        /// Leaves Seshes null and ExercicesCount at zero.
        /// </summary>
        public CaliProgram()
        {
        }

        public CaliProgram(string name, string filename, Sesh[] seshes, string category,string descreption,string img)
        {
            this.FileName = filename;
            this.Name = name;
            this.Seshes = seshes;
            this.Category = category;
            this.Descreption = descreption;
            this.Illustration = img;

            // Counts every Exercice in every Set of every Sesh; for example, two seshes whose sets
            // hold 3 and 2, and 4 exercises give 9. Each Sesh needs non-null Sets and each Set
            // non-null Exercices, or the loop throws NullReferenceException.
            int count = 0;
            if (seshes != null)
            {
                for (int i = 0; i < Seshes.Length; i++)
                {
                    for (int j = 0; j < Seshes[i].Sets.Length; j++)
                    {
                        count += Seshes[i].Sets[j].Exercices.Length;
                    }
                }
            }

            this.ExercicesCount = count;
        }
    }
}
