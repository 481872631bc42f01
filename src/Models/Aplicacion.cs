/*
 * Holds the "app" header values; getApp joins them with commas, so ["a","b"] gives "a,b".
 */
using System.Collections.Generic;

namespace Dalrazo.Api.Models {
    
    public class Aplicacion {

        public IEnumerable<string> App { get; set; }

        public Aplicacion(IEnumerable<string> p_app) {
            App = p_app;
        }

        public string getApp() {
            return string.Join(",", App);
        }
    }
}
