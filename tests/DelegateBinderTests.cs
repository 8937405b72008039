using System;
using System.IO;
using System.Reflection;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Xunit;
using FieldAttributes = Mono.Cecil.FieldAttributes;
using MethodAttributes = Mono.Cecil.MethodAttributes;

namespace Tests
{
    public class DelegateBinderTests
    {
        /// <summary>
        /// C# can't declare fields on a delegate type, so this does the rewriting's part: a public
        /// static ObjectCallback field whose row equals the row of a MemberRef to Console.WriteLine.
        /// </summary>
        [Fact]
        public void BindsAFieldToTheMemberRefOfItsRow()
        {
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DelegateBinding.dll");
            ModuleDefinition objModule = ModuleDefinition.ReadModule(strPath);
            objModule.Assembly.Name.Name = "DelegateBindingRewritten";
            TypeDefinition objCallback = objModule.GetType("DelegateBinding.DelegateBinder/ObjectCallback");
            FieldDefinition objField = new FieldDefinition("Bound", FieldAttributes.Public | FieldAttributes.Static, objCallback);
            objCallback.Fields.Add(objField);

            MethodReference objWriteLine = objModule.ImportReference(typeof(Console).GetMethod("WriteLine", new[] { typeof(object) }));
            MethodDefinition objCaller = new MethodDefinition("CallWriteLine", MethodAttributes.Private | MethodAttributes.Static, objModule.TypeSystem.Void);
            ILProcessor objIL = objCaller.Body.GetILProcessor();
            objIL.Emit(OpCodes.Ldnull);
            objIL.Emit(OpCodes.Call, objWriteLine);
            objIL.Emit(OpCodes.Ret);
            objModule.GetType("DelegateBinding.DelegateBinder").Methods.Add(objCaller);

            MemoryStream objStream = new MemoryStream();
            objModule.Write(objStream);
            while (objField.MetadataToken.RID < objWriteLine.MetadataToken.RID)
            {
                objCallback.Fields.Insert(0, new FieldDefinition("Padding" + objCallback.Fields.Count, FieldAttributes.Private | FieldAttributes.Static, objModule.TypeSystem.Int32));
                objStream = new MemoryStream();
                objModule.Write(objStream);
            }
            Assert.Equal(objWriteLine.MetadataToken.RID, objField.MetadataToken.RID);

            Assembly objAssembly = Assembly.Load(objStream.ToArray());
            Type objBinder = objAssembly.GetType("DelegateBinding.DelegateBinder");
            Type objCallbackType = objBinder.GetNestedType("ObjectCallback", BindingFlags.NonPublic);
            objBinder.GetMethod("BindDelegateFields", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCallbackType.MetadataToken & 0xFFFFFF });

            TextWriter objConsole = Console.Out;
            StringWriter objOutput = new StringWriter();
            Console.SetOut(objOutput);
            try
            {
                ((Delegate)objCallbackType.GetField("Bound").GetValue(null)).DynamicInvoke("bound");
            }
            finally
            {
                Console.SetOut(objConsole);
            }
            Assert.Equal("bound" + Environment.NewLine, objOutput.ToString());
        }
    }
}
