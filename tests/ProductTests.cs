/*
 * Runs ProductManager against this test class, which itself serves as the repository, factory and
 * logger. Manager passes the same instance for all three, and ExceptionHandler forwards caught
 * exceptions to LogException. xUnit builds a new instance per fact, so stored and logged start
 * empty in each.
 */
using System;
using System.Collections.Generic;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Managers;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Validators;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Factories;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Repositories;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Values;
using Xunit;

namespace Tests
{
    /// <summary>ProductManager with the caller's own repository, factory and logger.</summary>
    public class ProductTests : IProductRepository, IProductFactory, ILogger
    {
        readonly List<Product> stored = new List<Product>();
        readonly List<Exception> logged = new List<Exception>();

        public Product Create(string name) { return new Product { Id = Guid.NewGuid(), Name = name, Price = 12.5m }; }
        public Product Create(Product product)
        {
            // The name "fails" makes the repository throw before anything is stored, so a fact can
            // follow the logging path.
            if (product.Name == "fails") throw new InvalidOperationException("store down");
            stored.Add(product);
            return product;
        }
        void ILogger.LogException(Exception ex) { logged.Add(ex); }

        ProductManager Manager() { return new ProductManager(new ExceptionHandler(this), new ProductValidator(), this, this); }

        [Fact]
        public void AddStoresAValidProductAndFormatsItsPrice()
        {
            Product product = Manager().Add("Kit");
            Assert.Same(product, Assert.Single(stored));
            // Price is a Money; its text is compared with 12.5 formatted as currency under the
            // same current culture.
            Assert.Equal(12.5m.ToString("C"), product.Price.ToString());
            Assert.Empty(logged);
        }

        [Fact]
        public void AddRefusesAnEmptyNameAndLogsARepositoryFailure()
        {
            // Empty and null names are refused and return null without reaching the repository, so
            // nothing is logged.
            Assert.Null(Manager().Add(""));
            Assert.Null(Manager().Add(null));
            Assert.Empty(logged);
            // A valid name whose store throws also yields null, and that exception is the one
            // logged.
            Assert.Null(Manager().Add("fails"));
            Assert.Equal("store down", Assert.Single(logged).Message);
            Assert.Empty(stored);
        }

        [Fact]
        public void ValidatorChecksTheNameWithOrWithoutAPrice()
        {
            var validator = new ProductValidator();
            Assert.False(validator.IsValid(null));
            Assert.False(validator.IsValid(new Product()));
            Assert.False(validator.IsValid(new Product { Name = "" }));
            Assert.True(validator.IsValid(new Product { Name = "Kit" }));
            Assert.False(validator.IsValid(new Product { Price = new Money(1) }));
            Assert.True(validator.IsValidName(" "));
        }
    }
}
