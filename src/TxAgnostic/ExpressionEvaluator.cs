/*
 * Evaluates a stored group of expressions against an event payload and returns one result per
 * evaluated expression. XML payloads are stripped of namespaces and converted to JSON. The JSON is
 * then read into a single ExpandoObject, which every expression in the loop shares. For each tag,
 * the expression is loaded, request indexes are formatted into it, and referenced lists and helper
 * functions (Sum, Avg, Split, ContainsAll and others) are written onto the shared object. The text
 * is then compiled with the ExpressionEvaluator library, with the object registered under a root
 * symbol. A boolean expression with a non-empty success value ends the loop early, and any
 * exception sets the error behaviour tag.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Xml.Linq;

using TxAgnostic.Contracts;
using TxAgnostic.DAL;
using TxAgnostic.Service;

using ExpressionEvaluator;
using log4net;
using Newtonsoft.Json;

namespace TxAgnostic
{
    public class ExpressionEvaluator : IExpressionEvaluator
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ExpressionEvaluator));
        public EvaluateExpressionResponse EvaluateExpression(EvaluateExpressionRequest request)
        {
            // The result list exists before any work is done, so callers get a list even when
            // parsing or evaluation fails.
            EvaluateExpressionResponse response = new EvaluateExpressionResponse { Result = new List<EvaluationResultDto>() };
            // The tag changes to success only when at least one expression is evaluated. It stays
            // an error if the group or its expressions are not found, or if the payload
            // deserializes to null.
            string behaviourTag = "SFM_GENERAL_ERROR";
            try
            {
                // Process the PAYLOAD

                dynamic sysEvent;
                string systemEvent = string.Empty;

                // Namespaces are removed before SerializeXNode so JSON keys are plain local names.
                // The root element becomes the top-level key, so <Event><Amount>5</Amount></Event>
                // gives {"Event":{"Amount":"5"}}, with the value as a string.
                if (!request.IsJson)
                {
                    XDocument doc = XDocument.Parse(RemoveAllNamespaces(request.Payload));
                    systemEvent = JsonConvert.SerializeXNode(doc);
                }
                else
                    systemEvent = request.Payload;

                // Nested objects become ExpandoObjects and JSON arrays become List<object>, which
                // is the shape the List<object> helpers below expect.
                sysEvent = JsonConvert.DeserializeObject<ExpandoObject>(systemEvent);

                if (sysEvent != null)
                {
                    var expressionDal = ServiceLocator.Instance.ExpressionEvaluatorDal;
                    var expressionGroup = expressionDal.FindExpressionGroups(
                        e => e.Tag == request.ExpressionGroupTag,
                        e1 => e1.ExpressionSets.First().Expressions).FirstOrDefault();
                    if (expressionGroup != null)
                    {
                        // Tags from every set of the group are collected in set order. Duplicates
                        // are kept, so a repeated tag is evaluated twice.
                        List<string> tags = new List<string>();
                        foreach (var expressionSet in expressionGroup.ExpressionSets)
                        {
                            tags.AddRange(expressionSet.Expressions.Select(e => e.Tag).ToList());
                        }
                        bool breakSfm = false;
                        foreach (var tag in tags)
                        {
                            String expr = tag;
                            dynamic results = "";
                            bool dimensionFilter = false;

                            // FIND EXPRESSION IN DATABASE
                            string rootNode = expr;
                            //call database function 
                            var expression = expressionDal.FindExpressions(
                            e => e.Tag == expr, e1 => e1.ExpressionListDependencies).FirstOrDefault();
                            // A tag with no stored expression is skipped silently and adds nothing
                            // to the response.
                            if (expression != null)
                            {
                                // Indexes fill positional placeholders, so "Order.Items[{0}].Qty >
                                // 3" with index 2 becomes "Order.Items[2].Qty > 3". Any other
                                // braces in the expression make string.Format throw, and the outer
                                // catch turns that into an error response.
                                if (request.Indexes != null && request.Indexes.Any())
                                {
                                    object[] indexes = request.Indexes.Cast<object>().ToArray();
                                    expression.Expression = string.Format(expression.Expression, indexes);
                                }
                                //FIND IF THERE IS LIST DEPENDENCIES
                                var exlistdependencies = expression.ExpressionListDependencies;
                                // The dictionary view lets members be added by name at runtime,
                                // and the compiled expression sees them as properties of the root
                                // symbol.
                                IDictionary<String, Object> systemEventDictionary = (IDictionary<string, dynamic>)sysEvent;

                                if (exlistdependencies != null && exlistdependencies.Count > 0)
                                {
                                    // The root symbol is the expression's own tag. It falls back
                                    // to "Lists" only when the tag is empty and list dependencies
                                    // exist.
                                    if (String.IsNullOrEmpty(rootNode))
                                        rootNode = "Lists";
                                    foreach (var item in exlistdependencies)
                                    {
                                        List<string> listItemResult = new List<string>();
                                        // Dependencies without a list id are ignored.
                                        if (item.ListId != null)
                                        {
                                            var listDal = ServiceLocator.Instance.ListsDal;
                                            var listObj = listDal.FindListById(item.ListId.Value, e => e.ListItems.First().ListItemTags);
                                            // This is a plain substring replacement of every
                                            // occurrence. With list tag "Countries" and root
                                            // "Order", "ListCountries.Contains(x)" becomes
                                            // "Order.ListCountries.Contains(x)".
                                            expression.Expression = expression.Expression.Replace("List" + listObj.Tag, rootNode + ".List" + listObj.Tag);
                                            // Flattens the tags of all items of the list into one
                                            // list of strings.
                                            listItemResult = listObj.ListItems.SelectMany(item => item.ListItemTags, (item, tag) => tag.Tag).ToList();

                                            // An attribute of the same name already present in the
                                            // payload, or injected by an earlier expression, takes
                                            // precedence, and the list is not written again.
                                            if (!HasAttr(sysEvent, "List" + listObj.Tag))
                                            {
                                                systemEventDictionary["List" + listObj.Tag] = new List<string>();
                                                systemEventDictionary["List" + listObj.Tag] = listItemResult;
                                            }
                                        }
                                    }
                                }


                                // Each delegate is stored as a member of the shared object, so an
                                // expression can call, for example, Order.Sum(Order.Items,
                                // "Amount"). Payload attributes with these names are overwritten.
                                Func<List<object>, string, double> sum = (collection, attr) => ComputeSum(collection, attr);
                                Func<List<object>, string, double> avg = (collection, attr) => ComputeAverage(collection, attr);
                                Func<List<object>, string, double> min = (collection, attr) => ComputeMinimum(collection, attr);
                                Func<List<object>, string, double> max = (collection, attr) => ComputeMaximum(collection, attr);
                                Func<List<object>, string, double> count = (collection, attr) => ComputeCount(collection, attr);
                                Func<List<object>, string, bool> listChecker = (collection, attr) => EvaluateList(collection, attr);
                                Func<object, string, List<string>> stringSplitter = (collection, attr) => Splitting(collection, attr);
                                Func<List<string>, double> countItems = (collection) => ComputeCountItems(collection);
                                // ContainsAll captures the current root name and the shared object
                                // so it can look up root.List<tag> at call time.
                                Func<List<object>, string, string, bool> ContainsAll = (collection, attr, tag) => EvaluateContainsAll(collection, attr, tag, rootNode, sysEvent);
                                Func<object, string, string, string, bool> deepChecker = (collection, attr, parentAttribute, values) => DeepCheck(collection, attr, parentAttribute, values);
                                Func<List<object>, string, string, bool, bool> equalAnyNull = (collection, attr, values, returnVal) => EqualNullValid(collection, attr, values, returnVal);

                                systemEventDictionary["Sum"] = sum;
                                systemEventDictionary["Avg"] = avg;
                                systemEventDictionary["Min"] = min;
                                systemEventDictionary["Max"] = max;
                                systemEventDictionary["Count"] = count;
                                systemEventDictionary["In"] = listChecker;
                                systemEventDictionary["CountItems"] = countItems;
                                systemEventDictionary["Split"] = stringSplitter;
                                systemEventDictionary["ContainsAll"] = ContainsAll;
                                systemEventDictionary["DeepCheck"] = deepChecker;
                                systemEventDictionary["EqualNullValid"] = equalAnyNull;

                                // A fresh registry per expression exposes only the root symbol.
                                // The payload is reachable only through that name.
                                var registry = new TypeRegistry();
                                registry.RegisterSymbol(rootNode, sysEvent);

                                //CREATE EXPRESSION
                                CompiledExpression exp = null;
                                // Wrapping the text in if/else writes DimensionOutput onto the
                                // shared object, and the final statement makes Eval return that
                                // value as a bool.
                                if (expression.IsBoolean)
                                {
                                    exp = new CompiledExpression
                                    {
                                        StringToParse = "if(" + expression.Expression + ") " + rootNode + ".DimensionOutput = true; else { " + rootNode + ".DimensionOutput = false; } " + rootNode + ".DimensionOutput = " + rootNode + ".DimensionOutput;",
                                        TypeRegistry = registry,
                                        ExpressionType = CompiledExpressionType.Default | CompiledExpressionType.AllowIf
                                    };
                                    dimensionFilter = true;
                                }
                                else
                                {
                                    // Non-boolean expressions are evaluated as written, and their
                                    // result keeps whatever type the expression produces.
                                    exp = new CompiledExpression(expression.Expression);
                                }
                                // This is needed for the constructor path above, which sets only
                                // the expression text.
                                exp.TypeRegistry = registry;
                                //EVALUATE EXPRESSIONS
                                results = exp.Eval();
                                if (dimensionFilter)
                                {
                                    // A true result with no success value keeps "True" as its text
                                    // and lets the loop continue.
                                    if ((bool)results)
                                    {
                                        // Only a non-empty success value replaces the result and
                                        // stops evaluation of the remaining tags.
                                        if (!String.IsNullOrEmpty(expression.OnSuccessValue))
                                        {
                                            results = expression.OnSuccessValue;
                                            breakSfm = true;
                                        }
                                    }
                                    else
                                    {
                                        // A false result without a failure value is reported as
                                        // "False".
                                        if (!String.IsNullOrEmpty(expression.OnFailureValue))
                                            results = expression.OnFailureValue;
                                    }
                                }

                                // HANDLE SFM BEHAVIORS
                                behaviourTag = "SFM_SUCCESS";

                                // SUCCESSFUL CALL
                                response.Result.Add(new EvaluationResultDto
                                {
                                    IsBoolean = dimensionFilter,
                                    Result =  results != null? results.ToString() : null,
                                    Tag = expression.Tag
                                });
                                // Results added before the break stay in the response, and the
                                // tags after it are not evaluated.
                                if (breakSfm)
                                    break;

                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Results collected before the exception are still returned, but the behaviour tag
                // reports an error.
                Log.Error("Error in EvaluateExpression due to exception: " + x.ToString());
                behaviourTag = "SFM_GENERAL_ERROR";
            }
            
            response.SFM = new SfmResult { BehaviorTag = behaviourTag };
            return response;
        }
        /// <summary>
        /// The XML is parsed, rebuilt without namespaces and serialized again as text for
        /// XDocument.Parse.
        /// </summary>
        private static string RemoveAllNamespaces(string xmlDocument)
        {
            XElement xmlDocumentWithoutNs = RemoveAllNamespaces(XElement.Parse(xmlDocument));

            return xmlDocumentWithoutNs.ToString();
        }

        /// <summary>
        /// Recursive rebuild using local names only. A leaf keeps its text value. An element with
        /// children keeps only its child elements, so any text mixed directly between those
        /// children is not copied. Namespace declaration attributes are dropped, and other
        /// attributes are copied.
        /// </summary>
        private static XElement RemoveAllNamespaces(XElement xmlDocument)
        {
            if (!xmlDocument.HasElements)
            {
                XElement xElement = new XElement(xmlDocument.Name.LocalName)
                {
                    Value = xmlDocument.Value
                };
                foreach (XAttribute attribute in xmlDocument.Attributes().Where(a => !a.IsNamespaceDeclaration)) xElement.Add(attribute);
                return xElement;
            }
            return new XElement(xmlDocument.Name.LocalName, xmlDocument.Attributes().Where(a => !a.IsNamespaceDeclaration), xmlDocument.Elements().Select(RemoveAllNamespaces));
        }

        /// <summary>
        /// Items lacking the attribute are skipped, and each value is parsed with double.Parse in
        /// the current culture. For [{Amount:"2"},{Amount:"3.5"},{}] the sum is 5.5. An empty set
        /// gives 0, and a non-numeric value throws out through Eval.
        /// </summary>
        private double ComputeSum(List<object> objectSet, string attribute)
        {
            // The dynamic call binds HasAttr at runtime, so each item must be an ExpandoObject or
            // the binder throws.
            var collection = objectSet.Where(item => (bool)(HasAttr((dynamic)item, attribute))).ToList();
            double result = collection.Select((a) => new { z = ((IDictionary<String, Object>)a)[attribute] }).Select((i => double.Parse(i.z.ToString()))).Sum();
            return result;
        }
        /// <summary>
        /// Uses the same filtering and parsing as ComputeSum. Average throws
        /// InvalidOperationException when no item has the attribute.
        /// </summary>
        private double ComputeAverage(List<object> objectSet, string attribute)
        {
            var collection = objectSet.Where(item => (bool)(HasAttr((dynamic)item, attribute))).ToList();
            var result = collection.Select((a) => new { z = ((IDictionary<String, Object>)a)[attribute] }).Select((i => double.Parse(i.z.ToString()))).Average();
            return result;
        }
        /// <summary>
        /// Min throws when no item has the attribute. Otherwise it returns the smallest parsed
        /// value.
        /// </summary>
        private double ComputeMinimum(List<object> objectSet, string attribute)
        {
            var collection = objectSet.Where(item => (bool)(HasAttr((dynamic)item, attribute))).ToList();
            var result = collection.Select((a) => new { z = ((IDictionary<String, Object>)a)[attribute] }).Select((i => double.Parse(i.z.ToString()))).Min();
            return result;
        }
        /// <summary>
        /// Max throws when no item has the attribute. Otherwise it returns the largest parsed
        /// value.
        /// </summary>
        private double ComputeMaximum(List<object> objectSet, string attribute)
        {
            var collection = objectSet.Where(item => (bool)(HasAttr((dynamic)item, attribute))).ToList();
            var result = collection.Select((a) => new { z = ((IDictionary<String, Object>)a)[attribute] }).Select((i => double.Parse(i.z.ToString()))).Max();
            return result;
        }
        /// <summary>
        /// Counts items that have the attribute, whatever its value. The example under ComputeSum
        /// gives 2.
        /// </summary>
        private double ComputeCount(List<object> objectSet, string attribute)
        {
            var collection = objectSet.Where(item => (bool)(HasAttr((dynamic)item, attribute))).ToList();
            var result = collection.Select((a) => new { z = ((IDictionary<String, Object>)a)[attribute] }).Count();
            return result;
        }
        private bool EvaluateList(List<object> objectSet, string attribute)
        {
            var collection = objectSet.Where(item => (bool)(HasAttr((dynamic)item, attribute))).ToList();
            var result = collection.Select((a) => new { z = ((IDictionary<String, Object>)a)[attribute] }).Count();
            return true;
        }
        /// <summary>
        /// Splits the attribute's text on single spaces, so "a b  c" gives ["a","b","","c"], with
        /// the empty entry counted by CountItems.
        /// </summary>
        private List<string> Splitting(dynamic objectSet, string attribute)
        {
            string listTags = ((IDictionary<String, dynamic>)objectSet)[attribute].ToString();
            List<string> result = listTags.Split(' ').ToList();
            return result;
        }
        /// <summary>
        /// Returns the entry count, including empty entries produced by Split.
        /// </summary>
        private double ComputeCountItems(List<string> objectSet)
        {
            return objectSet.Count;
        }
        /// <summary>
        /// Collects the distinct text values of the attribute across the items, then checks each
        /// against root.List&lt;listTag&gt;. It stops at the first value that is missing. An empty
        /// collection returns true, and an item without the attribute throws KeyNotFoundException.
        /// </summary>
        private bool EvaluateContainsAll(List<object> objectSet, string attribute, string listTag, string rootNode, dynamic mainObj)
        {
            bool ret = true;
            List<string> distinctElements = new List<string>();
            foreach (dynamic item in objectSet)
            {
                string s = ((IDictionary<String, dynamic>)item)[attribute].ToString();
                if (!distinctElements.Contains(s))
                    distinctElements.Add(s);
            }
            foreach (string distinctElement in distinctElements)
            {
                ret = EvaluateListContains(mainObj, rootNode, listTag, distinctElement);
                if (!ret)
                {
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// The value is registered as its own symbol rather than spliced into the text, so
        /// characters in it cannot change the expression. The check also writes DimensionOutput
        /// onto the shared object.
        /// </summary>
        private bool EvaluateListContains(dynamic obj, string rootNode, string listTag, string value)
        {
            const string valueSymbol = "containsAllElementValue";
            TypeRegistry reg = new TypeRegistry();
            reg.RegisterSymbol(rootNode, obj);
            reg.RegisterSymbol(valueSymbol, value);

            string expression = rootNode + ".List" + listTag + ".Contains(" + valueSymbol + ")";
            CompiledExpression exp = new CompiledExpression
            {
                StringToParse = "if(" + expression + ") " + rootNode + ".DimensionOutput = true; else { " + rootNode + ".DimensionOutput = false; } " + rootNode + ".DimensionOutput = " + rootNode + ".DimensionOutput;",
                TypeRegistry = reg,
                ExpressionType = CompiledExpressionType.Default | CompiledExpressionType.AllowIf
            };
            dynamic results = exp.Eval();
            return results;
        }
        private bool Evaluate(dynamic obj, string expression, string rootNode)
        {
            TypeRegistry reg = new TypeRegistry();
            reg.RegisterSymbol(rootNode, obj);

            CompiledExpression exp = null;
            dynamic results;
            CompiledExpression exp2 = new CompiledExpression
            {
                StringToParse = "if(" + expression + ") " + rootNode + ".DimensionOutput = true; else { " + rootNode + ".DimensionOutput = false; } " + rootNode + ".DimensionOutput = " + rootNode + ".DimensionOutput;",
                TypeRegistry = reg
            };
            exp = exp2;
            exp.ExpressionType = CompiledExpressionType.Default | CompiledExpressionType.AllowIf;

            exp.TypeRegistry = reg;
            results = exp.Eval();
            return results;
        }
        /// <summary>
        /// Walks a chain through parentAttribute. The node's attribute must appear in the
        /// comma-separated values before its parent is checked. With values "A,B",
        /// {Code:"A",Parent:{Code:"B",Parent:""}} is true, and changing the inner Code to "C" makes
        /// it false. Terms are not trimmed, so "A, B" yields " B".
        /// </summary>
        private bool DeepCheck(dynamic objectSet, string attribute, string parentAttribute, string values)
        {
            string attr = ((IDictionary<String, dynamic>)objectSet)[attribute].ToString();
            string[] searchTerms = values.Split(',');
            var flag = searchTerms.Contains(attr);
            var obj = ((IDictionary<String, Object>)objectSet)[parentAttribute];
            if (flag && obj != null && obj != "")
            {
                flag = DeepCheck(obj, attribute, parentAttribute, values);
            }
            return flag;
        }
        /// <summary>
        /// An empty collection returns returnVal. Otherwise the result is true as soon as any
        /// item's attribute is in the comma-separated value, and false if none match. With "X,Y",
        /// items with Code "Z" and "Y" give true.
        /// </summary>
        private bool EqualNullValid(List<object> objectSet, string attribute, string value, bool returnVal)
        {
            bool flag = true;
            try
            {
                if (objectSet.Count == 0)
                {
                    flag = returnVal;
                }
                else
                {
                    foreach (dynamic item in objectSet)
                    {
                        string attr = ((IDictionary<String, dynamic>)item)[attribute].ToString();
                        string[] searchTerms = value.Split(',');
                        flag = searchTerms.Contains(attr);
                        if (flag)
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as an item missing the attribute or a null value, makes the
                // result true.
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// Checks only that the key exists, so an attribute present with a null value still counts.
        /// </summary>
        private static bool HasAttr(ExpandoObject expando, string key)
        {
            return ((IDictionary<String, Object>)expando).ContainsKey(key);
        }
    }
}
