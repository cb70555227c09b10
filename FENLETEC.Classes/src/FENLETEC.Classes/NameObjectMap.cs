namespace FENLETEC.Classes
{
    /// <summary>Obiekt z nazwą wyświetlaną na liście (ToString daje nazwę).</summary>
    public class NameObjectMap<T>
    {
        public string Name { get; set; }
        public T Object { get; set; }

        public NameObjectMap(string name, T obj)
        {
            Name = name;
            Object = obj;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
