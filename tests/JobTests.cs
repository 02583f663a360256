/*
 * Checks that each listed exception type keeps the message and the exact cause passed to its
 * constructor. It also checks that the three Egather errors are caught only by their own handlers,
 * and that a default BrandElement has Brand.All, renders its XML and compares by value. Every
 * error is really thrown through Catch, so the tests exercise catch-clause type matching rather
 * than a cast.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telrevex.Nls;
using Telrevex.XmlPackageProcessor;
using Tvsu.Egather.Exceptions;
using Tvsu.Engine;
using Tvsu.Engine.Process;
using Tvsu.GenericPackageInstaller;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        /// <summary>
        /// One shared instance lets Assert.Same prove that each constructor stores the very cause
        /// it was given.
        /// </summary>
        private static readonly Exception Cause = new IOException("underlying failure");

        /// <summary>
        /// Throws the error and returns what a handler for THandler catches, or null when
        /// that handler lets it pass.
        /// </summary>
        private static THandler Catch<THandler>(Exception thrown) where THandler : Exception
        {
            // Throwing for real makes the runtime choose the handler, the same match a catch
            // clause in production code would make.
            try
            {
                throw thrown;
            }
            catch (THandler caught)
            {
                return caught;
            }
            catch (Exception)
            {
                // Any error that is not a THandler lands here, so null means a THandler handler
                // would let it pass.
                return null;
            }
        }

        private static void AssertHandledWithMessageAndCause<THandler>(Exception thrown) where THandler : Exception
        {
            THandler caught = Catch<THandler>(thrown);
            // Fails when THandler is neither the thrown type nor one of its bases.
            Assert.NotNull(caught);
            Assert.Equal("failed", caught.Message);
            Assert.Same(Cause, caught.InnerException);
        }

        [Fact]
        public void NlsErrorsKeepMessageAndCause()
        {
            AssertHandledWithMessageAndCause<ResourceNotLoadedException>(new ResourceNotLoadedException("failed", Cause));
            AssertHandledWithMessageAndCause<LanguageNotFoundException>(new LanguageNotFoundException("failed", Cause));
        }

        [Fact]
        public void NewBrandElementAppliesToAllBrandsAndRendersItsXml()
        {
            BrandElement element = new BrandElement();

            Assert.Equal(Brand.All, element.Type);
            Assert.Equal("<Brand><Type>All</Type></Brand>", element.ToString());
            Assert.True(element.Equals(new BrandElement()));
            // A single entry means that equal elements also produce equal hash codes.
            Assert.Single(new HashSet<BrandElement> { element, new BrandElement() });
            // Comparing with null must return false rather than throw.
            Assert.False(element.Equals(null));
            // A string holding the same XML is still unequal, so equality does not rest on the
            // rendered text alone.
            Assert.False(element.Equals(element.ToString()));
        }

        [Fact]
        public void EgatherErrorsKeepMessageAndCauseAndAreCaughtApart()
        {
            EgatherIOException io = new EgatherIOException("failed", Cause);
            EgatherRuntimeException runtime = new EgatherRuntimeException("failed", Cause);
            EgatherGeneralException general = new EgatherGeneralException("failed", Cause);

            AssertHandledWithMessageAndCause<EgatherIOException>(io);
            AssertHandledWithMessageAndCause<EgatherRuntimeException>(runtime);
            AssertHandledWithMessageAndCause<EgatherGeneralException>(general);

            // Each check below shows that none of the three Egather types derives from another.
            Assert.Null(Catch<EgatherIOException>(runtime));
            Assert.Null(Catch<EgatherIOException>(general));
            Assert.Null(Catch<EgatherRuntimeException>(io));
            Assert.Null(Catch<EgatherRuntimeException>(general));
            Assert.Null(Catch<EgatherGeneralException>(io));
            Assert.Null(Catch<EgatherGeneralException>(runtime));
        }

        [Fact]
        public void EngineErrorsKeepMessageAndCause()
        {
            AssertHandledWithMessageAndCause<UserCancelException>(new UserCancelException("failed", Cause));
            AssertHandledWithMessageAndCause<HelpCenterInvalidServerException>(new HelpCenterInvalidServerException("failed", Cause));
            AssertHandledWithMessageAndCause<HelpCenterServiceDisableException>(new HelpCenterServiceDisableException("failed", Cause));
            AssertHandledWithMessageAndCause<PackageContentServerProtocolException>(new PackageContentServerProtocolException("failed", Cause));
        }

        [Fact]
        public void ExtractCommandErrorIsCaughtAsApplicationException()
        {
            // The handler is ApplicationException, so this passes only if
            // ExtractCommandExecutionExeption derives from it.
            AssertHandledWithMessageAndCause<ApplicationException>(new ExtractCommandExecutionExeption("failed", Cause));
        }
    }
}
