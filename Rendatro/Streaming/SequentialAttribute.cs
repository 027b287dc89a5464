using System;

namespace Rendatro.Streaming
{
  /// <summary>
  /// Поле содержит информацию о своем влиянии на размер строки записи - для последовательной записи в поток
  /// </summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
  public class SequentialAttribute : Attribute
  {
    /// <summary>
    /// Позиция значения переменной в строке
    /// Позиции поля не должны повторяться в структуре
    /// </summary>
    public readonly int Index;

    public SequentialAttribute(int index)
    {
      // The position sets the value's place in the serialized line. Two members of one type must
      // not share an index.
      this.Index = index;
    }
  }

}
