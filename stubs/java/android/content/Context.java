// Stand-in for the Android framework's android.content.Context: a plain class with a public
// no-argument constructor, so that a desktop JVM can create the context that views are made with.
package android.content;

public class Context {
}
