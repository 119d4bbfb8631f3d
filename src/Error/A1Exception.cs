using System;

namespace CyroDor.Error
{
    /// <summary>
    /// Exception выбрасываемый при невыполнении бизнес правил приложения
    /// </summary>
    public class A1Exception : Exception
    {
        public A1Exception(string message) : base(message)
        {
        }
    }
}
