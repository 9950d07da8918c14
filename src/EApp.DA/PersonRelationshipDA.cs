/*
 * BaseDA for table PERSONRELATIONSHIP, read as PersonRelationshipModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class PersonRelationshipDA : BaseDA<PERSONRELATIONSHIP, PersonRelationshipModel>
    {
    }
}
