/*
 * Plain data holder that carries a command, a pole, a string value and a list of poz entries.
 */
using System.Collections.Generic;

namespace FENLETEC.Plugins.GiiFXML
{
    public class GifIn
    {
        public command Cmd;
        public pole Pole;
        public string Value;
        public List<poz> Pozycja;
    }
}
