/*
 * Type description provider that makes the designer treat the abstract TAbstract as TBase. When
 * asked for TAbstract's reflection type or for an instance of it, it answers with TBase. Every
 * other type goes to the provider that was registered for TAbstract when this one was built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrovel.Forms
{
    public class DueControlDescriptionProvider
    {
            public class AbstractControlDescriptionProvider<TAbstract, TBase>
            : TypeDescriptionProvider
        {
            public AbstractControlDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(TAbstract)))
            {
            }

            public override Type GetReflectionType(
                Type objectType, object instance)
            {
                if (objectType == typeof(TAbstract))
                    return typeof(TBase);

                return base.GetReflectionType(objectType, instance);
            }

            /// <summary>
            /// The type is swapped before delegating, so the wrapped provider builds a concrete
            /// TBase where TAbstract could not be instantiated.
            /// </summary>
            public override object CreateInstance(
                IServiceProvider provider, Type objectType,
                Type[] argTypes, object[] args)
            {
                if (objectType == typeof(TAbstract))
                    objectType = typeof(TBase);

                return base.CreateInstance(
                    provider, objectType, argTypes, args);
            }
        }
    }
}
