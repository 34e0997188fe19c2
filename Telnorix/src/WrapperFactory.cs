/*
 * Delegate with no parameters that returns a LitJson IJsonWrapper each time it is called.
 */
using LitJson;
public delegate IJsonWrapper WrapperFactory();
