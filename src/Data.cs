/*
 * Holds process-wide state in static members: three file paths built from the application's base
 * directory, and settable values that any code in the program reads and writes as one shared copy.
 */
namespace Normy_pitaniya
{
     class Data
    {
        /// <summary>
        /// The paths are built from BaseDirectory rather than the current working directory, so
        /// they do not change with the folder the program is launched from.
        /// </summary>
        public static string path_to_csv = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Normy.csv");
        public static string path_base = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "norms.nrm");
        public static string generalfile = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "template.foc");

        public static string Goods { get; set;}
        public static string Group { get; set;}
        
        public static string Index_text { get; set; }
        public static double[,,] final_result { get; set; }
        public static bool ok_array { get; set; }
        public static double norms_kids {get;set;}
        public static double norms_teens {get;set;}
        
        public static string norms_per_kids { get; set; }
        
        public static int position { get; set; }
        public static bool Readonly_state {get;set;}
        public static bool new_good { get; set; }
        public static int length_array { get; set; }
        public static double fact_food { get; set; }
    }
}
