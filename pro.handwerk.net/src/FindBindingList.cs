/*
 * A BindingList subclass that adds only a public parameterless constructor calling the base
 * constructor.
 */
using System.ComponentModel;

namespace pro.handwerk.net
{
    public class FindBindingList<T> : BindingList<T>
    {
        public FindBindingList() : base()
        {
        }
        
    }
}
