namespace org.json
{
    /**
     * The <code>JSONString</code> interface allows a <code>toJSONString()
     * </code> method so that a class can change the behavior of
     * <code>JSONSerializer.print(), JSONArray.toString(), and JSONObject.toString()</code>.
     * The <code>toJSONString</code> method will be used instead of the default behavior
     * of using the Collection or Map interface.
     */
    public interface JSONString {
        /**
         * the <code>toJSONString</code> method allows a class to produce it's own JSON
         * serialization.
         * @return A strictly syntactically correct JSON text.
         */
        string toJSONString();
    }
}
