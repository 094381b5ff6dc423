/*
 * Lists the kinds of objects Session registers with its form's Objects.
 */
namespace QueryAll
{
    public enum QAObjectType { Command, Connection, Transaction, Parameter };
}
