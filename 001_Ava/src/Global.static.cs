/*
 * Holds process-wide settings in one shared instance, which is created eagerly and returned by
 * both Instance and Data.
 */
using Wellevel.Framework.Configuration;
using Wellevel.RichEditor;
using System;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace AVA
{
    public sealed class Global
    {
        public static readonly Global Instance = new Global();

        public String[] CommandLineArguments { get; set; }

        public Configuratie Configuratie { get; set; }

        public AppConfigFile<Config> AppConfigFile { get; set; }

        /// <summary>
        /// The private constructor blocks other instances and creates the config file object.
        /// </summary>
        private Global()
        {
            this.AppConfigFile = new AppConfigFile<Config>();
        }

        public static Global Data { get { return Instance; } }
    }
}
