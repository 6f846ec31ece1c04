/*
 * Writes the source of a Java class whose static convertXToString methods render objects as
 * indented XML-style text. The constructor works out the target .java path and queues fully
 * qualified class names. Writing printClassHeader, then one printPrinterMethod per object, then
 * printClassFooter to the same stream gives a complete class. The footer emits the indent,
 * openingTag and closingTag helpers that the printer methods call, plus the closing brace. While
 * printing, printPrinterMethod adds to objectsToPrint any class of the given package it meets as a
 * getter's return type, unless that class is already printed or queued, so nested types get
 * converters of their own.
 */
using System;
using System.IO;
using java.util;
using java.util.zip;
using java.io;
using com.priravik.rate.express.Entities;
using java.lang.reflect;
using StringImpl = com.ms.vjsharp.lang.StringImpl;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

namespace com.priravik.rate.util{
    public class ClassXMLGenerator{

        private  String generatedPkgName;
        private  String generatedShortClassName;
        private  String generatedFilename;
        /// <summary>
        /// The line break put inside generated string literals; the default is the two characters
        /// backslash and n, which become a newline escape in the generated Java source.
        /// </summary>
        private  String newline;
        /// <summary>
        /// Fully qualified names still needing a converter method; objectsPrinted holds those
        /// already written, and both lists are checked before a name is queued.
        /// </summary>
        private  java.util.ArrayList objectsToPrint;
        private  java.util.ArrayList objectsPrinted;
        /// <summary>
        /// Example: genSrcDir "out", genPkgName "a.b" and genClassName "Gen" give the file name
        /// "out/a/b/Gen.java", and pkgName "p" with classNames "A,B" queues "p.A" and "p.B". A null
        /// nl keeps the default line break.
        /// </summary>
        public ClassXMLGenerator(System.String pkgName, System.String classNames, System.String genSrcDir, System.String genPkgName, System.String genClassName, System.String nl) 
        {
            generatedPkgName = "";
            generatedShortClassName = "";
            generatedFilename = "";
            newline = "\\n";
            objectsToPrint = new java.util.ArrayList();
            objectsPrinted = new java.util.ArrayList();
            generatedPkgName = genPkgName;
            generatedShortClassName = genClassName;
            generatedFilename = (new java.lang.StringBuffer()).append(genSrcDir).append("/").append(charSub('.', '/', (new java.lang.StringBuffer()).append(generatedPkgName).append(".").append(generatedShortClassName).ToString())).append(".java").ToString();
            if(nl != null)
                newline = nl;
            StringTokenizer st = new StringTokenizer(classNames, ",");
            while(st.hasMoreTokens()) 
                objectsToPrint.add((new java.lang.StringBuffer()).append(pkgName).append(".").append(st.nextToken()).ToString());
        }

        /// <summary>
        /// Writes one converter method for the runtime class of o and picks the output for each
        /// public getter by its return type; packageName decides which types count as nested
        /// entities.
        /// </summary>
        public /*[]throws IOException*/ virtual void printPrinterMethod(System.Object o, System.String packageName, java.io.FileOutputStream fos) 
        {
            // The short name of the runtime class, e.g. "Order" from "p.Order", names both the
            // generated method and its parameter type.
            System.String objectShortName = getShortClassName(ObjectImpl.getClass(o).getName());
            fos.write(StringImpl.getBytes((new java.lang.StringBuffer("  public static String convert")).append(objectShortName).append("ToString(").append(objectShortName).append(" o, String fieldName, int level) {\n").ToString()));
            // CreditCard objects are rendered as an empty element only, so none of their getters
            // appear in the output.
            if(objectShortName.Equals("CreditCard"))
            {
                fos.write(StringImpl.getBytes("    return indent(level) + openingTag(\"CreditCard\") + closingTag(\"CreditCard\");\n"));
            } else 
            {
                // The generated method returns an empty element for a null object; otherwise it
                // opens the element, raises level by one for the children and closes the element
                // at the end.
                fos.write(StringImpl.getBytes("    if (o == null) return indent(level) + openingTag(fieldName) + closingTag(fieldName);\n"));
                fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    String s = indent(level) + openingTag(fieldName) +\"")).append(newline).append("\";\n").ToString()));
                fos.write(StringImpl.getBytes("    level++;\n"));

                // getMethods lists public methods, inherited ones included, in no fixed order, so
                // the order of child elements follows whatever reflection returns.
                Method[] arr = ObjectImpl.getClass(o).getMethods();
                for (int i = 0; i < arr.Length; i++)
                {
                    Method method = arr[i];
                    // Only getters count, minus getClass, getBytes, getChars and getBoolean; the
                    // element name is whatever follows "get", e.g. getWeight gives Weight.
                    if(!method.getName().StartsWith("get") || method.getName().Equals("getClass") || method.getName().Equals("getBytes") || method.getName().Equals("getChars") || method.getName().Equals("getBoolean")) 
                        continue;
                    System.String fieldName = method.getName().Substring(3);
                    java.lang.Class return_class = method.getReturnType();
                    if(return_class == null)
                        continue;
                    // For strings the value goes between the tags, or the text NULL when the
                    // getter returns null.
                    if(return_class.getName().Equals("java.lang.String"))
                    {
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    s += indent(level) + openingTag(\"")).append(fieldName).append("\");\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    if (o.")).append(method.getName()).append("() == null)\n      s += \"NULL\";\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    else\n      s += o.")).append(method.getName()).append("();").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    s += closingTag(\"")).append(fieldName).append("\") + \"").append(newline).append("\";\n").ToString()));
                        continue;
                    }
                    // Primitive values are printed with String.valueOf on one line.
                    if(return_class.getName().Equals("boolean") || return_class.getName().Equals("char") || return_class.getName().Equals("byte") || return_class.getName().Equals("short") || return_class.getName().Equals("int") || return_class.getName().Equals("long") || return_class.getName().Equals("float") || return_class.getName().Equals("double")) 
                    {
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    s += indent(level) + openingTag(\"")).append(fieldName).append("\") + String.valueOf(o.").append(method.getName()).append("()) + closingTag(\"").append(fieldName).append("\") + \"").append(newline).append("\";\n").ToString()));
                        continue;
                    }
                    // A single object from the package calls its own converter in the generated
                    // code at the same level, and its type is queued so that converter gets
                    // written too.
                    if(return_class.getName().StartsWith(packageName)) 
                    {
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    s += convert")).append(getShortClassName(return_class.getName())).append("ToString(o.").append(method.getName()).append("(), \"").append(fieldName).append("\", level);\n").ToString()));
                        // Checking both lists keeps a type from being queued twice when several
                        // getters return it.
                        if(!objectsPrinted.contains(return_class.getName()) && !objectsToPrint.contains(return_class.getName()))
                            objectsToPrint.add(return_class.getName());
                        continue;
                    }
                    // For arrays from the package, a JVM name such as "[Lp.Item;" gives the short
                    // name "Item;", and dropping its last character yields convertItemToString;
                    // Substring(2, length - 3) strips "[L" and ";" to queue "p.Item".
                    if(return_class.getName().StartsWith((new java.lang.StringBuffer("[L")).append(packageName).ToString())) 
                    {
                        System.String subname = getShortClassName(return_class.getName());
                        subname = subname.Substring(0, subname.Length - 1);
                        // A null array gives an empty element, a zero-length one an element
                        // holding EMPTY, and otherwise there is one element per item.
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    if (o.")).append(method.getName()).append("() == null)\n      s += indent(level) + openingTag(\"").append(fieldName).append("\") + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    else if (o.")).append(method.getName()).append("().length < 1)\n      s += indent(level) + openingTag(\"").append(fieldName).append("\") + \"EMPTY\" + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes("    else {\n"));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("      for (int i = 0; i < o.")).append(method.getName()).append("().length; i++) {\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("        s += convert")).append(subname).append("ToString(o.").append(method.getName()).append("()[i], \"").append(fieldName).append("\", level);\n").ToString()));
                        fos.write(StringImpl.getBytes("      }\n"));
                        fos.write(StringImpl.getBytes("    }\n"));
                        System.String new_class = return_class.getName().Substring(2, return_class.getName().Length - 3);
                        if(!objectsPrinted.contains(new_class) && !objectsToPrint.contains(new_class))
                            objectsToPrint.add(new_class);
                        continue;
                    }
                    // String arrays follow the same null, EMPTY and loop pattern, and each null
                    // entry gets an empty element of its own.
                    if(return_class.getName().StartsWith("[Ljava.lang.String")) 
                    {
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    if (o.")).append(method.getName()).append("() == null)\n      s += indent(level) + openingTag(\"").append(fieldName).append("\") + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    else if (o.")).append(method.getName()).append("().length < 1)\n      s += indent(level) + openingTag(\"").append(fieldName).append("\") + \"EMPTY\" + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes("    else {\n"));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("      for (int i = 0; i < o.")).append(method.getName()).append("().length; i++) {\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("        if (o.")).append(method.getName()).append("()[i] == null)\n          s += indent(level) + openingTag(\"").append(fieldName).append("\") + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("        else\n          s += indent(level) + openingTag(\"")).append(fieldName).append("\") + o.").append(method.getName()).append("()[i] + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes("      }\n"));
                        fos.write(StringImpl.getBytes("    }\n"));
                        continue;
                    }
                    if(return_class.getName().Equals("[Z") || return_class.getName().Equals("[B") || return_class.getName().Equals("[C") || return_class.getName().Equals("[D") || return_class.getName().Equals("[F") || return_class.getName().Equals("[I") || return_class.getName().Equals("[J") || return_class.getName().Equals("[S")) 
                    {
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    if (o.")).append(method.getName()).append("() == null)\n      s += indent(level) + openingTag(\"").append(fieldName).append("\") + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    else if (o.")).append(method.getName()).append("().length < 1)\n      s += indent(level) + openingTag(\"").append(fieldName).append("\") + \"EMPTY\" + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes("    else {\n"));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("      for (int i = 0; i < o.")).append(method.getName()).append("().length; i++) {\n").ToString()));
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("        s += indent(level) + openingTag(\"")).append(fieldName).append("\") + o.").append(method.getName()).append("()[i] + closingTag(\"").append(fieldName).append("\")+ \"").append(newline).append("\";\n").ToString()));
                        fos.write(StringImpl.getBytes("      }\n"));
                        fos.write(StringImpl.getBytes("    }\n"));
                    } else
                    {
                        // Any other return type only leaves a comment naming the getter in the
                        // generated source.
                        fos.write(StringImpl.getBytes((new java.lang.StringBuffer("    // skipping ")).append(method.getName()).append("\n").ToString()));
                    }
                    continue;
                }

                // Undoes the earlier level increase so the closing tag lines up with the opening
                // one.
                fos.write(StringImpl.getBytes("    level--;\n"));
                fos.write(StringImpl.getBytes("    s += indent(level) + closingTag(fieldName) + \"\\n\"\n;"));
                fos.write(StringImpl.getBytes("    return s;\n"));
            }
            // Closes the generated method in both branches.
            fos.write(StringImpl.getBytes("  }\n\n"));
        }

        private /*[]throws IOException*/ void printClassHeader(System.String packageName, java.io.FileOutputStream fos) 
        {
            // Example: genPkgName "a.b", packageName "p" and class name "Gen" give "package a.b;",
            // "import p.*;" and "public class Gen {".
            fos.write(StringImpl.getBytes((new java.lang.StringBuffer("package ")).append(generatedPkgName).append(";\n\nimport ").append(packageName).append(".*;\n\npublic class ").append(generatedShortClassName).append(" {\n\n").ToString()));
        }

        private /*[]throws IOException*/ void printClassFooter(java.io.FileOutputStream fos) 
        {
            // The generated indent gives two spaces per level, so level 3 yields six spaces.
            fos.write(StringImpl.getBytes("  private static String indent(int level) {\n"));
            fos.write(StringImpl.getBytes("    String s = \"\";\n"));
            fos.write(StringImpl.getBytes("    for (int i = 0; i < level; i++) {\n"));
            fos.write(StringImpl.getBytes("      s += \"  \";\n"));
            fos.write(StringImpl.getBytes("    }\n"));
            fos.write(StringImpl.getBytes("    return s;\n"));
            fos.write(StringImpl.getBytes("  }\n\n"));
            // openingTag and closingTag wrap the name in angle brackets, e.g. "<Weight>" and
            // "</Weight>".
            fos.write(StringImpl.getBytes("  private static String openingTag(String tag) {\n"));
            fos.write(StringImpl.getBytes("    return \"<\" + tag + \">\";"));
            fos.write(StringImpl.getBytes("  }\n\n"));
            fos.write(StringImpl.getBytes("  private static String closingTag(String tag) {\n"));
            fos.write(StringImpl.getBytes("    return \"</\" + tag + \">\";"));
            fos.write(StringImpl.getBytes("  }\n\n"));
            fos.write(StringImpl.getBytes("}\n"));
        }

        private System.String getShortClassName(System.String longClassName) 
        {
            // Takes the text after the last dot; a name without a dot comes back whole, since
            // LastIndexOf returns -1.
            return longClassName.Substring(longClassName.LastIndexOf(".") + 1);
        }

        private System.String getPackageName(System.String longClassName) 
        {
            // Takes the text before the last dot; a name without a dot makes Substring throw.
            return longClassName.Substring(0, longClassName.LastIndexOf("."));
        }

        private System.String charSub(char oldChar, char newChar, System.String value) 
        {
            // Replaces every occurrence, e.g. '.' with '/' turns "a.b.Gen" into "a/b/Gen".
            char[] val = value.ToCharArray();
            for(int i = 0; i < val.Length; i++)
                if(val[i] == oldChar)
                    val[i] = newChar;
            return new System.String(val);
        }
    }
}
