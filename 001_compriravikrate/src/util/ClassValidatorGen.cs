/*
 * Generates Java source for a validator class by reflecting over an object's public methods. For
 * each one-argument setter with a getter of the same property name, it writes code that runs
 * String values through sv.securityCheck, keyed by the object's full class name plus the property
 * name, and clears or replaces the values it checks. Object and object-array properties whose
 * types fall under the given package produce nested validate calls, and their type names are
 * queued in objectsToInit. objectsAlreadyInited records each class once its method is written, so
 * no type is queued twice. The header writer opens the generated class and the footer writer
 * closes it, so every validate method must be written between those two calls.
 */
using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.util{
	using FileNotFoundException = java.io.FileNotFoundException;
	using FileOutputStream = java.io.FileOutputStream;
	using IOException = java.io.IOException;
	using PrintWriter = java.io.PrintWriter;
	using Method = java.lang.reflect.Method;
	using ArrayList = java.util.ArrayList;
	using Hashtable = java.util.Hashtable;
	
	public partial class ClassValidatorGen
    {
        /// <summary>
        /// Output directory and name of the generated class, both set by the constructor.
        /// </summary>
        private System.String generatedSrcDir = "";
        private System.String generatedClassName = "";
        /// <summary>
        /// Fully qualified names whose nested validate calls are not emitted; matched
        /// case-insensitively by inIgnoreList and consulted only in the same-package object branch,
        /// not the array branch.
        /// </summary>
        private System.String[] ignoreList = new System.String[2] { "com.priravik.nxgen.crs.v13.ientities.InitiativeManifest", "com.priravik.nxgen.crs.v13.ientities.ShipmentRateDetail" };
        /// <summary>
        /// Type names found as setter parameters that still need their own validate method; a name
        /// is added only when it is in neither this list nor objectsAlreadyInited.
        /// </summary>
        private java.util.ArrayList objectsToInit = new java.util.ArrayList();
        /// <summary>
        /// Class names whose validate method has already been written; printInitializerMethod adds
        /// the object's class name as its last step.
        /// </summary>
        private java.util.ArrayList objectsAlreadyInited = new java.util.ArrayList();
		
		/// 
		/// <param name="generatedSrcDir">
		/// </param>
		/// <param name="generatedClassName">
		/// </param>
		public ClassValidatorGen(System.String generatedSrcDir, System.String generatedClassName)
		{
			this.generatedClassName = generatedClassName;
			this.generatedSrcDir = generatedSrcDir;
		}
		
		/// 
		/// <param name="generatedClassName">
		/// </param>
		/// <param name="generatedPackageName">
		/// </param>
		/// <param name="packageName">
		/// </param>
		/// <param name="fos">
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		private void  printClassHeader(System.String generatedClassName, System.String generatedPackageName, System.String packageName, java.io.FileOutputStream fos)
		{
			// Writes the package line, a do-not-modify notice naming this generator's class, and a
			// wildcard import of the scanned package, so the generated code can use short type
			// names; e.g. packageName a.b gives "import a.b.*;".
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("package ").append(generatedPackageName).append(";\n\n/*\n * This class is generated: do not modify!\n * See ").append(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName()).append(" for generator code. \n */\n\n\nimport ").append(packageName).append(".*;\n\n").ToString()));
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("import java.util.ArrayList;\n\n"));
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("public class ").append(generatedClassName).append(" {\n\n").ToString()));
			// The generated class keeps a StringValidator in field sv, set by its one-argument
			// constructor; every emitted check calls sv.securityCheck.
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(" StringValidator sv;\n"));
			
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append(" public ").append(generatedClassName).append("(StringValidator sv1){\n").append("\t\tsv = sv1;\n").append("}\n\n").ToString()));
			return ;
		}
		
		/// 
		/// <param name="fos">
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		private void  printClassFooter(java.io.FileOutputStream fos)
		{
			// Closes the class body that printClassHeader opened.
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("}\n"));
			return ;
		}
		
		/// 
		/// <param name="o">
		/// </param>
		/// <param name="packageName">
		/// </param>
		/// <param name="fos">
		/// 
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		private void  printInitializerMethod(System.Object o, System.String packageName, java.io.FileOutputStream fos)
		{
			ClassValidatorGen generatorObj = this;
			// The method name suffix and parameter type both use the short class name; e.g. class
			// a.b.Order gives "public void validateOrder(Order o)", which compiles only through
			// the header's wildcard import.
			System.String objShortName = generatorObj.getShortClassName(com.ms.vjsharp.lang.ObjectImpl.getClass(o).getName());
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\tpublic void validate").append(objShortName).append("(").append(objShortName).append(" o) {\n").ToString()));
			// The generated method returns at once on null, so nested calls on unset properties do
			// nothing.
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t\tif (o == null) return;\n"));
			
			
			// getMethods yields public methods only, inherited ones included, so setters and
			// getters from superclasses are handled too and non-public ones are not.
			java.lang.reflect.Method[] methods = com.ms.vjsharp.lang.ObjectImpl.getClass(o).getMethods();
			
			//*****************************************************************
			// ON setter test, you can only us the pattern below to if the param
			// types of the classes obtained from the setters must be defined in the
			// same package as the one containing this object.  The reason is because
			// you need a getter with identical param types to the setter and you
			// can only be sure of availibility within the same package.
			//*****************************************************************
			for (int i1 = 0; i1 < methods.Length; i1++)
			{
				java.lang.reflect.Method setter = methods[i1];
				// Only set* methods with exactly one parameter are considered; the getter is found
				// by swapping the prefix, e.g. setName becomes getName. When no getter of that
				// name exists, the known-type branches emit nothing.
				if (com.ms.vjsharp.lang.StringImpl.startsWith(setter.getName(), "set") == true)
				{
					System.String getterName = new java.lang.StringBuffer().append("get").append(com.ms.vjsharp.lang.StringImpl.substring(setter.getName(), 3)).ToString();
					java.lang.Class[] paramTypes = setter.getParameterTypes();
					if (paramTypes.Length == 1)
					{
						System.String paramType = paramTypes[0].getName();
						if (com.ms.vjsharp.lang.StringImpl.equals(paramType, "java.lang.String") == true)
						{
							// Matches the getter by name alone, ignoring its parameters and return
							// type.
							for (int i2 = 0; i2 < methods.Length; i2++)
							{
								java.lang.reflect.Method getter = methods[i2];
								if (com.ms.vjsharp.lang.StringImpl.equals(getter.getName(), getterName) == true)
								{
									// Emitted check: for a non-null, non-empty value, the key
									// "<class>.<property>" (e.g. "a.b.Order.Name") and the value
									// go to securityCheck, and an empty result sets the property
									// to "". Any other result leaves the property unchanged.
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\tif(o.").append(getter.getName()).append("()!=null && !\"\".equalsIgnoreCase(").append("o.").append(getter.getName()).append("())){\n").ToString()));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\tif(\"\".equalsIgnoreCase(sv.securityCheck( \"").append(com.ms.vjsharp.lang.ObjectImpl.getClass(o).getName()).append(".").append(com.ms.vjsharp.lang.StringImpl.substring(setter.getName(), 3)).append("\",o.").append(getter.getName()).append("()))){\n").ToString()));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\to.").append(setter.getName()).append("(\"\");\n\t}\n").ToString()));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t\t}\n"));
									
								}
							}
						}
						else if (com.ms.vjsharp.lang.StringImpl.startsWith(paramType, packageName) == true)
						{
							// Verify that the paramType is a custom object
							// This next if test prevent import of class
							// apparently needed to test for explicty skip
							for (int i2 = 0; i2 < methods.Length; i2++)
							{
								java.lang.reflect.Method getter = methods[i2];
								// The ignore check builds its name from packageName plus the short
								// type name rather than from paramType itself. A type that passes
								// gets a nested validate call and is queued for its own method.
								if (com.ms.vjsharp.lang.StringImpl.equals(getter.getName(), getterName) == true && generatorObj.inIgnoreList(new java.lang.StringBuffer().append(packageName).append(".").append(generatorObj.getShortClassName(paramType)).ToString()) == false)
								{
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\tvalidate").append(generatorObj.getShortClassName(paramType)).append("(o.").append(getter.getName()).append("());\n").ToString()));
									if (objectsAlreadyInited.contains(paramType) == false && objectsToInit.contains(paramType) == false)
										objectsToInit.add(paramType);
								}
							}
						}
						else if (com.ms.vjsharp.lang.StringImpl.startsWith(paramType, new java.lang.StringBuffer().append("[L").append(packageName).ToString()) == true)
						{
							// Java array class names take the form "[L<name>;", so dropping the
							// first two characters and the trailing ";" leaves the element type;
							// e.g. "[La.b.Item;" becomes "a.b.Item".
							paramType = com.ms.vjsharp.lang.StringImpl.substring(paramType, 2, com.ms.vjsharp.lang.StringImpl.length(paramType) - 1);
							
							for (int i2 = 0; i2 < methods.Length; i2++)
							{
								java.lang.reflect.Method getter = methods[i2];
								if (com.ms.vjsharp.lang.StringImpl.equals(getter.getName(), getterName) == true)
								{
									// Emitted code skips a null array and otherwise calls the
									// element type's validate method on each element in turn.
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\tif (o.").append(getter.getName()).append("() != null) {\n").ToString()));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\t\tfor (int i = 0; i < o.").append(getter.getName()).append("().length; i++) {\n").ToString()));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\t\t\tvalidate").append(generatorObj.getShortClassName(paramType)).append("(o.").append(getter.getName()).append("()[i]);\n").ToString()));
                                    fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t\t\t}\n"));
                                    fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t\t}\n"));
                                    if (objectsAlreadyInited.contains(paramType) == false && objectsToInit.contains(paramType) == false)
                                        objectsToInit.add(paramType);
								}
							}
						}
						else if (com.ms.vjsharp.lang.StringImpl.equals(paramType, "[Ljava.lang.String;") == true)
						{
							
							for (int i2 = 0; i2 < methods.Length; i2++)
							{
								java.lang.reflect.Method getter = methods[i2];
								if (com.ms.vjsharp.lang.StringImpl.equals(getter.getName(), getterName) == true)
								{
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\tif (o.").append(getter.getName()).append("() != null) {\n").ToString()));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\t\tfor (int i = 0; i < o.").append(getter.getName()).append("().length; i++) {\n").ToString()));
									// For String arrays, each non-null, non-empty element is
									// replaced in place by securityCheck's result. Single String
									// properties are written back only when the result is empty.
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\tif(o.").append(getter.getName()).append("()[i]!=null && !\"\".equalsIgnoreCase(o.").append(getter.getName()).append("()[i])){\n").append("\t\t\t\tif (o.").append(getter.getName()).append("()[i] != null) o.").append(getter.getName()).append("()[i] = sv.securityCheck(\"").append(com.ms.vjsharp.lang.ObjectImpl.getClass(o).getName()).append(".").append(com.ms.vjsharp.lang.StringImpl.substring(setter.getName(), 3)).append("\",o.").append(getter.getName()).append("()[i]);\n").ToString()));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t\t\t}\n"));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t\t\t}\n"));
									fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t\t}\n"));
									
								}
							}
						}
						else
							fos.write(com.ms.vjsharp.lang.StringImpl.getBytes(new java.lang.StringBuffer().append("\t\t// skipping ").append(setter.getName()).append("\n").ToString()));
					}
				}
			}
			
			// Closes the generated method opened at the start.
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\treturn;\n"));
			fos.write(com.ms.vjsharp.lang.StringImpl.getBytes("\t}\n\n"));
			
			// Recorded only after the method text is fully written; the entry is the full class
			// name, the same form objectsToInit holds.
			objectsAlreadyInited.add(com.ms.vjsharp.lang.ObjectImpl.getClass(o).getName());
		}
		
		//----@{ Util methods
		
		/// 
		/// <param name="longClassName">
		/// 
		/// </param>
		private System.String getShortClassName(System.String longClassName)
		{
			// Returns the text after the last dot. A name without a dot comes back whole, since
			// lastIndexOf gives -1 and the substring starts at 0.
			return com.ms.vjsharp.lang.StringImpl.substring(longClassName, com.ms.vjsharp.lang.StringImpl.lastIndexOf(longClassName, ".") + 1);
		}
		
		/// <summary> Replaces every occurrence of oldChar in value with newChar.
		/// 
		/// </summary>
		/// <param name="value">
		/// </param>
		private System.String charSub(char oldChar, char newChar, System.String value)
		{
			// Works on a character copy, so the input string is unchanged; e.g. charSub('.', '/',
			// "a.b.C") gives "a/b/C".
			char[] chars = com.ms.vjsharp.lang.StringImpl.toCharArray(value);
			for (int i = 0; i < chars.Length; i++)
				if (chars[i] == oldChar)
					chars[i] = newChar;
			return new System.String(chars);
		}
		
		//----@{ Main
		/// 
		/// <param name="args">
		/// </param>
		public static void  main(System.String[] args)
		{
			// Forces the static initializer of the runtime support type ObjectImpl to run before
			// the calls below use it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(com.ms.vjsharp.lang.ObjectImpl).TypeHandle);
			
			// Declares the className, genDir and genClass options; a null result from getOptions
			// is treated as bad arguments and prints the usage line.
			GetOpt options = new GetOpt(new System.String[]{"!className:s", "!genDir:s", "!genClass:s"});
			
			java.util.Hashtable attribs = options.getOptions(args);
			if (attribs == null)
			{
				java.lang.System.@out.println("Usage: java com.priravik.rate.util.ClassValidateGen -className <class to generate a scrubber for> -genDir <path where source should be generated> -genClass <name of class to be generated>");
				com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
				return ;
			}
			
			System.String className = (System.String) attribs.get("className");
			System.String genDir = (System.String) attribs.get("genDir");
			System.String genClassName = (System.String) attribs.get("genClass");
			
			ClassValidatorGen vg = new ClassValidatorGen(genDir, genClassName);
			// The class named on the command line starts the generation; the directory and
			// generated class name travel in through the constructor.
			vg.printGeneratedClass(className);
			
			com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
		}
		
		/// <summary>Checks to see if the class is on the ignore list
		/// 
		/// </summary>
		/// <param name="classname">the name of the class
		/// </param>
		/// <returns> true if the class is to be skipped/ignored.
		/// </returns>
		private bool inIgnoreList(System.String classname)
		{
			// Returns true on the first case-insensitive match; a null or empty list excludes
			// nothing.
			if (ignoreList != null && ignoreList.Length > 0)
			{
				for (int i = 0; i < ignoreList.Length; i++)
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(ignoreList[i], classname) == true)
						return true;
			}
			
			return false;
		}

        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

	}
}
