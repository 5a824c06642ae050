using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace clojure.reflect
{
   /// <summary>
   /// Lookup thunks handed out by getLookupThunk: each reads its field from a record of the remembered
   /// class and returns itself for any other target, so a miss is told apart from a field holding null.
   /// </summary>
   public abstract class FieldThunk : global::clojure.lang.ILookupThunk
   {
      readonly object cls;
      readonly Func<global::DeftypeBase.clojure.reflect.Constructor29437, object> field;
      protected FieldThunk(object cls, Func<global::DeftypeBase.clojure.reflect.Constructor29437, object> field) { this.cls = cls; this.field = field; }
      public object get(object a) { return ReferenceEquals(a?.GetType(), cls) ? field((global::DeftypeBase.clojure.reflect.Constructor29437)a) : this; }
   }

   public sealed class ParameterTypesThunk : FieldThunk { public ParameterTypesThunk(object meta, object cls) : base(cls, r => r.parameter_types) { } }
   public sealed class NameThunk : FieldThunk { public NameThunk(object meta, object cls) : base(cls, r => r.name) { } }
   public sealed class FlagsThunk : FieldThunk { public FlagsThunk(object meta, object cls) : base(cls, r => r.flags) { } }
   public sealed class DeclaringClassThunk : FieldThunk { public DeclaringClassThunk(object meta, object cls) : base(cls, r => r.declaring_class) { } }

   /// <summary>
   /// The call sites through which the record builds its copies: each creates an instance of the Type
   /// passed first through its six-argument constructor.
   /// </summary>
   public static class __InternalDynamicExpressionInits_29471
   {
      public static readonly CallSite<Func<CallSite, Type, object, object, object, object, object, object, object>> sf0 = site(), sf1 = site(), sf2 = site(), sf3 = site(), sf4 = site(), sf5 = site(), sf6 = site(), sf7 = site(), sf8 = site(), sf9 = site(), sf10 = site(), sf11 = site();
      static CallSite<Func<CallSite, Type, object, object, object, object, object, object, object>> site() { return CallSite<Func<CallSite, Type, object, object, object, object, object, object, object>>.Create(new NewBinder()); }

      sealed class NewBinder : CallSiteBinder
      {
         public override Expression Bind(object[] args, ReadOnlyCollection<ParameterExpression> parameters, LabelTarget returnLabel)
         {
            var type = (Type)args[0];
            var ctor = type.GetConstructor(Enumerable.Repeat(typeof(object), 6).ToArray());
            return Expression.IfThen(Expression.ReferenceEqual(parameters[0], Expression.Constant(type, typeof(Type))), Expression.Return(returnLabel, Expression.New(ctor, parameters.Skip(1))));
         }
      }
   }
}
