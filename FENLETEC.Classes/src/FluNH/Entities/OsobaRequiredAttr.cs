/*
 * Custom attribute whose only data is a settable OsobaDaneWymaganeDo value.
 */
using System;

namespace FENLETEC.Classes.FluNH.Entities
{
    public class OsobaRequiredAttr : Attribute
    {
        public OsobaDaneWymaganeDo Value { get; set; }

       public OsobaRequiredAttr()
        {
        }



    }
}
