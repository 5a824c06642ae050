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
   public sealed class cgb : global::clojure.lang.ILookupThunk
   {
      readonly object cls;
      public cgb(object meta, object cls) { this.cls = cls; }
      public object get(object a) { return ReferenceEquals(a?.GetType(), cls) ? ((global::DeftypeBase.clojure.reflect.Constructor29437)a).parameter_types : this; }
   }

   public sealed class cgd : global::clojure.lang.ILookupThunk
   {
      readonly object cls;
      public cgd(object meta, object cls) { this.cls = cls; }
      public object get(object a) { return ReferenceEquals(a?.GetType(), cls) ? ((global::DeftypeBase.clojure.reflect.Constructor29437)a).name : this; }
   }

   public sealed class cgf : global::clojure.lang.ILookupThunk
   {
      readonly object cls;
      public cgf(object meta, object cls) { this.cls = cls; }
      public object get(object a) { return ReferenceEquals(a?.GetType(), cls) ? ((global::DeftypeBase.clojure.reflect.Constructor29437)a).flags : this; }
   }

   public sealed class cgh : global::clojure.lang.ILookupThunk
   {
      readonly object cls;
      public cgh(object meta, object cls) { this.cls = cls; }
      public object get(object a) { return ReferenceEquals(a?.GetType(), cls) ? ((global::DeftypeBase.clojure.reflect.Constructor29437)a).declaring_class : this; }
   }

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
